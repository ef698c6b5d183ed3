namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSCharterConsumptionHistoryEntity</summary>
	public class POSCharterConsumptionHistoryFields
	{
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.ChtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChtId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.ChtId); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccCreatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccCreatedBy); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccCreatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccCreatedOn); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccId); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccIsDeleted	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccIsDeleted); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccUpdatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccUpdatedBy); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccUpdatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccUpdatedOn); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HccValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HccValue	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HccValue); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.HchId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HchId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.HchId); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.PlkIdFuelType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdFuelType	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.PlkIdFuelType); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.Rowguid); }}
		/// <summary>Creates a new POSCharterConsumptionHistoryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCharterConsumptionHistoryFieldIndex.VesId); }}
	}
}
