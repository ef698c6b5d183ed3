namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSCorrectionCargoDischargeSetupEntity</summary>
	public class POSCorrectionCargoDischargeSetupFields
	{
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsCreatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedBy); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsCreatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsCreatedOn); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsEquipmentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsEquipmentCount	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsEquipmentCount); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsId); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsIsDeleted	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsIsDeleted); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsUpdatedBy	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedBy); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.CdsUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsUpdatedOn	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.CdsUpdatedOn); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.PlkIdCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdCategory	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.PlkIdCategory); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.PlkIdType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdType	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.PlkIdType); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.Rowguid); }}
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId	{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSCorrectionCargoDischargeSetupFieldIndex.VesId); }}
	}
}
