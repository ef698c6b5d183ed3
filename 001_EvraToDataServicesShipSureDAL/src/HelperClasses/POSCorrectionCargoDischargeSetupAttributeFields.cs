namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSCorrectionCargoDischargeSetupAttributeEntity</summary>
	public class POSCorrectionCargoDischargeSetupAttributeFields
	{
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedBy))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaCreatedOn))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaId))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaIsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaIsDeleted { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaIsDeleted))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedBy))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdaUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdaUpdatedOn))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.CdsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdsId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.CdsId))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.PlkIdUnit field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdUnit { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.PlkIdUnit))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.PtrId))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.Rowguid))); } }
		/// <summary>Creates a new POSCorrectionCargoDischargeSetupAttributeEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.POSCorrectionCargoDischargeSetupAttributeFieldIndex.VesId))); } }
	}
}
