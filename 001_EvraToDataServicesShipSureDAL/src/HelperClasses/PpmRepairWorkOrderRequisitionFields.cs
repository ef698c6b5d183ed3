namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmRepairWorkOrderRequisitionEntity</summary>
	public class PpmRepairWorkOrderRequisitionFields
	{
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.OrdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.OrdId);}}
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.PwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.PwoId);}}
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.WrqId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrqId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.WrqId);}}
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.WrqUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrqUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderRequisitionEntity.WrqUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrqUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedOn);}}
	}
}
