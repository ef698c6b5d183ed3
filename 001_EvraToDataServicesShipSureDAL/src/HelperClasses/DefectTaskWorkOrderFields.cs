using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectTaskWorkOrderEntity</summary>
	public class DefectTaskWorkOrderFields
	{
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DtlId field instance</summary>
		public static EntityField2 DtlId
		{
			// DtlId here comes from DefectTaskWorkOrderFieldIndex and is this entity's own column,
			// separate from the DtlId column exposed by DefectTaskListFields.
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DtlId);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwmCreatedBy field instance</summary>
		public static EntityField2 DwmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwmCreatedBy);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwmCreatedOn field instance</summary>
		public static EntityField2 DwmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwmCreatedOn);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwmId field instance</summary>
		public static EntityField2 DwmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwmId);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwmUpdatedBy field instance</summary>
		public static EntityField2 DwmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwmUpdatedBy);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwmUpdatedOn field instance</summary>
		public static EntityField2 DwmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwmUpdatedOn);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.DwoId field instance</summary>
		public static EntityField2 DwoId
		{
			// A new instance is returned on each read, so aliases set on this field in one query
			// never carry over to another.
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.DwoId);}
		}
		
		/// <summary>Creates a new DefectTaskWorkOrderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectTaskWorkOrderFieldIndex.Rowguid);}
		}
	}
}
