namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNEPaymentBatchProcessStatusCodeEntity</summary>
	public class FNEPaymentBatchProcessStatusCodeFields
	{
		/// <summary>Creates a new FNEPaymentBatchProcessStatusCodeEntity.EbsDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbsDesc { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessStatusCodeFieldIndex.EbsDesc);}}
		/// <summary>Creates a new FNEPaymentBatchProcessStatusCodeEntity.EbsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessStatusCodeFieldIndex.EbsId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessStatusCodeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessStatusCodeFieldIndex.Rowguid);}}
	}
}
