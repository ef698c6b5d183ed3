using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchComponentsForOrderEntity</summary>
	public class SearchComponentsForOrderFields
	{
		/// <summary>Creates a new SearchComponentsForOrderEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			// As in the other field class, each read builds a fresh field from the factory, and
			// the explicit cast throws if the index maps to a non-EntityField2 field. Sharing the
			// property across queries therefore carries no state between them.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			// These indexes belong to SearchComponentsForOrderFieldIndex, not the projection enum.
			// A field taken from this class only fits predicates and sorts on the order search
			// entity, even where a property name such as ComponentName or IsCritical matches one
			// in the projection class.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.SystemAreaName field instance</summary>
		public static EntityField2 SystemAreaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.SystemAreaName);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.ClassCode field instance</summary>
		public static EntityField2 ClassCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.ClassCode);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Maker field instance</summary>
		public static EntityField2 Maker
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Maker);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Model field instance</summary>
		public static EntityField2 Model
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Model);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.SerialNo field instance</summary>
		public static EntityField2 SerialNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.SerialNo);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Position field instance</summary>
		public static EntityField2 Position
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Position);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Designer field instance</summary>
		public static EntityField2 Designer
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Designer);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId
		{
			// SystemAreaId and SystemAreaName, like DepartmentId and Department, are exposed as
			// separate fields. Filtering by id and showing by name use different columns, so
			// changing one leaves the other as it was.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.SystemAreaId);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.DepartmentId);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Department field instance</summary>
		public static EntityField2 Department
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Department);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.VivId field instance</summary>
		public static EntityField2 VivId
		{
			// The Viv fields from VivId to VivPlateSheetNumber are each a distinct index. A search
			// over several of them needs one predicate per field.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.VivId);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.VivName field instance</summary>
		public static EntityField2 VivName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.VivName);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.VivMakersRef field instance</summary>
		public static EntityField2 VivMakersRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.VivMakersRef);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.VivDrawingPos field instance</summary>
		public static EntityField2 VivDrawingPos
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.VivDrawingPos);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.VivPlateSheetNumber field instance</summary>
		public static EntityField2 VivPlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.VivPlateSheetNumber);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Rob field instance</summary>
		public static EntityField2 Rob
		{
			// Rob, NewStock and ReconditionedStock are three separate columns. A condition on one
			// stock figure does not limit the others.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Rob);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.NewStock field instance</summary>
		public static EntityField2 NewStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.NewStock);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.ReconditionedStock field instance</summary>
		public static EntityField2 ReconditionedStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.ReconditionedStock);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.Unit field instance</summary>
		public static EntityField2 Unit
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.Unit);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.CidId field instance</summary>
		public static EntityField2 CidId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.CidId);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.CatalogName field instance</summary>
		public static EntityField2 CatalogName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.CatalogName);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.BaseUnitCost field instance</summary>
		public static EntityField2 BaseUnitCost
		{
			// BaseUnitCost is returned as a single column with no unit or catalog attached. Pair
			// it with Unit and CatalogName when a price has to be read in context.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.BaseUnitCost);}
		}
		
		/// <summary>Creates a new SearchComponentsForOrderEntity.IsMarketPlaceActive field instance</summary>
		public static EntityField2 IsMarketPlaceActive
		{
			// IsMarketPlaceActive here and IsMarketPlace in the projection class come from
			// different field enums. They cannot replace each other in a predicate.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentsForOrderFieldIndex.IsMarketPlaceActive);}
		}
	}
}
