namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmRepairWorkOrderPriorityEntity</summary>
	public class PpmRepairWorkOrderPriorityFields
	{
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpDeleted);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpDesc);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpId);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpShortCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpShortCode);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderPriorityEntity.RwpUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwpUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderPriorityFieldIndex.RwpUpdatedOn);}}
	}
}
