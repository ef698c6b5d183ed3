namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SecSubModuleEntity</summary>
	public class SecSubModuleFields
	{
		/// <summary>Creates a new SecSubModuleEntity.ModuleIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModuleIdentifier { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.ModuleIdentifier); }}
		/// <summary>Creates a new SecSubModuleEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.Rowguid); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmCreatedBy); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmCreatedOn); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmDeleted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmDeleted); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmId); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmName); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmType); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmUpdatedBy); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmUpdatedOn); }}
		/// <summary>Creates a new SecSubModuleEntity.SsmVesselQuery field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsmVesselQuery { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SecSubModuleFieldIndex.SsmVesselQuery); }}
	}

}
