namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNEPaymentBatchProcessDetailEntity</summary>
	public class FNEPaymentBatchProcessDetailFields
	{
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.CoyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.CoyId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.EbdCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbdCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedBy);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.EbdCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbdCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.EbdCreatedOn);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.EbdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbdId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.EbdId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.EbdPayrunno field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbdPayrunno { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.EbdPayrunno);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.EbrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EbrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.EbrId);}}
		/// <summary>Creates a new FNEPaymentBatchProcessDetailEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.FNEPaymentBatchProcessDetailFieldIndex.Rowguid);}}
	}
}
