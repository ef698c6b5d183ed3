namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmRepairWorkOrderSpecificationEntity</summary>
	public class PpmRepairWorkOrderSpecificationFields
	{
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.PwoId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.PwoId);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjCanceled field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjCanceled { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjCanceled);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjCreatedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjDate);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjId);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjJob field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjJob { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjJob);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjNo);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjTitle field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjTitle { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjTitle);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedBy);}}
		/// <summary>Creates a new PpmRepairWorkOrderSpecificationEntity.RwjUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RwjUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmRepairWorkOrderSpecificationFieldIndex.RwjUpdatedOn);}}
	}
}
