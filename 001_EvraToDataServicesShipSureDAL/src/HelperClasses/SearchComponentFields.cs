using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity SearchComponentEntity
	/// </summary>
	public class SearchComponentFields
	{
		/// <summary>Creates a new SearchComponentEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			// A new EntityField2 is created on every access. Repeating SearchComponentFields.X
			// inside one predicate or sort clause therefore yields separate field objects, and any
			// alias has to be set on each of them.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentId);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentType field instance</summary>
		public static EntityField2 ComponentType
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentType);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.SystemAreaId);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentPosition field instance</summary>
		public static EntityField2 ComponentPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentPosition);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ParentComponentId field instance</summary>
		public static EntityField2 ParentComponentId
		{
			// ParentComponentId refers to another component's id. A query that walks the hierarchy
			// has to alias a second copy of these fields, because every read of this property
			// returns an unaliased field.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ParentComponentId);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentClassCode field instance</summary>
		public static EntityField2 ComponentClassCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentClassCode);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.MakerName field instance</summary>
		public static EntityField2 MakerName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.MakerName);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.Designer field instance</summary>
		public static EntityField2 Designer
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.Designer);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.SerialNumber field instance</summary>
		public static EntityField2 SerialNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.SerialNumber);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.RunningHourCounter field instance</summary>
		public static EntityField2 RunningHourCounter
		{
			// RunningHourCounter, RevolutionCounter and EventCounter are three separate columns.
			// Which one is relevant to a component is not decided in this class.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.RunningHourCounter);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.RevolutionCounter field instance</summary>
		public static EntityField2 RevolutionCounter
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.RevolutionCounter);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.EventCounter field instance</summary>
		public static EntityField2 EventCounter
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.EventCounter);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.AlternativePartNumber field instance</summary>
		public static EntityField2 AlternativePartNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.AlternativePartNumber);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.AlternateName field instance</summary>
		public static EntityField2 AlternateName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.AlternateName);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentCode field instance</summary>
		public static EntityField2 ComponentCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentCode);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.ComponentSequence field instance</summary>
		public static EntityField2 ComponentSequence
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.ComponentSequence);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.DepartmentId field instance</summary>
		public static EntityField2 DepartmentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.DepartmentId);}
		}
		
		/// <summary>Creates a new SearchComponentEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords sits next to the per-row component columns in the same index. Code that
			// reads it from a result row relies on the query filling that column for every row.
			get { return (EntityField2)EntityFieldFactory.Create(SearchComponentFieldIndex.TotalRecords);}
		}

	}
}
