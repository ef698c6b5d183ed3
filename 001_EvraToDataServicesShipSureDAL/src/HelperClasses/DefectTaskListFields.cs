using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectTaskListEntity</summary>
	public class DefectTaskListFields
	{
		/// <summary>Creates a new DefectTaskListEntity.DtlCreatedBy field instance</summary>
		public static EntityField2 DtlCreatedBy
		{
			// Each accessor builds a new field from DefectTaskListFieldIndex when read. The enum
			// member named must belong to this entity, or the returned field points at another
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlCreatedBy);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlCreatedOn field instance</summary>
		public static EntityField2 DtlCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlCreatedOn);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlEstimatedCompletionDate field instance</summary>
		public static EntityField2 DtlEstimatedCompletionDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlEstimatedCompletionDate);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlId field instance</summary>
		public static EntityField2 DtlId
		{
			// DtlId also appears in DefectTaskWorkOrderFields, but each copy is built from its own
			// entity's index, so joins between the two need both copies.
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlId);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlTaskName field instance</summary>
		public static EntityField2 DtlTaskName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlTaskName);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlUpdatedBy field instance</summary>
		public static EntityField2 DtlUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlUpdatedBy);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.DtlUpdatedOn field instance</summary>
		public static EntityField2 DtlUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.DtlUpdatedOn);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new DefectTaskListEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskListFieldIndex.VesId);}
		}
	}
}
