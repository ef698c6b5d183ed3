using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchComponentProjectionEntity</summary>
	public class SearchComponentProjectionFields
	{
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			// Each read calls the factory again, so every access returns its own field instance.
			// Callers can set an alias or an expression on one result without that change reaching
			// other queries that read this property.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			// The cast to EntityField2 is needed because the factory hands back the field through
			// a broader interface. If the factory ever returned a different field type for this
			// index, the cast would throw InvalidCastException on first access instead of passing
			// a wrong type on.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentType field instance</summary>
		public static EntityField2 ComponentType
		{
			// The enum member passed in decides which column this property stands for. Renaming
			// the property without changing the index leaves the query bound to the old column, so
			// both must change together.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentType);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.SystemAreaId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentPosition field instance</summary>
		public static EntityField2 ComponentPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentPosition);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ParentComponentId field instance</summary>
		public static EntityField2 ParentComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ParentComponentId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentClassCode field instance</summary>
		public static EntityField2 ComponentClassCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentClassCode);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.MakerName field instance</summary>
		public static EntityField2 MakerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.MakerName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.Designer field instance</summary>
		public static EntityField2 Designer
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.Designer);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.SerialNumber field instance</summary>
		public static EntityField2 SerialNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.SerialNumber);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.RunningHourCounter field instance</summary>
		public static EntityField2 RunningHourCounter
		{
			// RunningHourCounter, RevolutionCounter and EventCounter are three separate indexes. A
			// filter on one counter never covers the other two, so each needs its own predicate.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.RunningHourCounter);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.RevolutionCounter field instance</summary>
		public static EntityField2 RevolutionCounter
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.RevolutionCounter);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.EventCounter field instance</summary>
		public static EntityField2 EventCounter
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.EventCounter);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.AlternativePartNumber field instance</summary>
		public static EntityField2 AlternativePartNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.AlternativePartNumber);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.AlternateName field instance</summary>
		public static EntityField2 AlternateName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.AlternateName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentCode field instance</summary>
		public static EntityField2 ComponentCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentCode);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ComponentSequence field instance</summary>
		public static EntityField2 ComponentSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ComponentSequence);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.DepartmentId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.WarrantyDate field instance</summary>
		public static EntityField2 WarrantyDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.WarrantyDate);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.MakerId field instance</summary>
		public static EntityField2 MakerId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.MakerId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.IsAddedToLandingBasket field instance</summary>
		public static EntityField2 IsAddedToLandingBasket
		{
			// IsAddedToLandingBasket and IsLanded are separate fields. A query that needs both
			// conditions has to test each field on its own rather than infer one from the other.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.IsAddedToLandingBasket);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.IsLanded field instance</summary>
		public static EntityField2 IsLanded
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.IsLanded);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LfdId field instance</summary>
		public static EntityField2 LfdId
		{
			// The landing fields from LfdId to LandingDate come back from the same projection row.
			// They may be empty for a component that has no landing, so predicates on them should
			// allow for null.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LfdId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LandingFormNumber field instance</summary>
		public static EntityField2 LandingFormNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LandingFormNumber);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LandingPortName field instance</summary>
		public static EntityField2 LandingPortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LandingPortName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LandingCountryName field instance</summary>
		public static EntityField2 LandingCountryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LandingCountryName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LandingDate field instance</summary>
		public static EntityField2 LandingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LandingDate);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.LinkedHdmcomponentId field instance</summary>
		public static EntityField2 LinkedHdmcomponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.LinkedHdmcomponentId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is read like any other column of the projection. It is not computed
			// from the number of rows the caller receives, so paging code should take it from a
			// row rather than count the page.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.TotalRecords);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.IsMarketPlace field instance</summary>
		public static EntityField2 IsMarketPlace
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.IsMarketPlace);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.AlternativeNoCount field instance</summary>
		public static EntityField2 AlternativeNoCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.AlternativeNoCount);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.EquipmentCategoryName field instance</summary>
		public static EntityField2 EquipmentCategoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.EquipmentCategoryName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.MlaIdConditionSource field instance</summary>
		public static EntityField2 MlaIdConditionSource
		{
			// MlaIdConditionSource and ConditionSourceId are distinct indexes. Filtering on one
			// does not restrict the other.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.MlaIdConditionSource);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ConditionSourceId field instance</summary>
		public static EntityField2 ConditionSourceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ConditionSourceId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.PwcId field instance</summary>
		public static EntityField2 PwcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.PwcId);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.ConditionName field instance</summary>
		public static EntityField2 ConditionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.ConditionName);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.AlternativePartType field instance</summary>
		public static EntityField2 AlternativePartType
		{
			// AlternativePartType, AlternativePartNumber and AlternativePartNumberDescription are
			// separate fields. AlternativeNoCount is its own column as well, so sorting or
			// filtering on it does not touch the part number text.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.AlternativePartType);}
		}
		
		/// <summary>Creates a new SearchComponentProjectionEntity.AlternativePartNumberDescription field instance</summary>
		public static EntityField2 AlternativePartNumberDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentProjectionFieldIndex.AlternativePartNumberDescription);}
		}
	}
}
