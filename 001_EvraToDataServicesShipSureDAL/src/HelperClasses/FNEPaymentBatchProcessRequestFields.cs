namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNEPaymentBatchProcessRequestEntity</summary>
	public class FNEPaymentBatchProcessRequestFields
	{
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.BptId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BptId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.BptId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.BsmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.BsmId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.EbrCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedBy);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.EbrCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.EbrCreatedOn);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.EbrDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrDescription { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.EbrDescription);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.EbrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.EbrId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.EbrXml field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrXml { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.EbrXml);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.IsVessel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVessel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.IsVessel);}}
		/// <summary>Creates a new FNEPaymentBatchProcessRequestEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessRequestFieldIndex.Rowguid);}}
	}
}
