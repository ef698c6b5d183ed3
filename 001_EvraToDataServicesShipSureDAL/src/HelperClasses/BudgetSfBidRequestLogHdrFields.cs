namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfBidRequestLogHdrEntity</summary>
	public class BudgetSfBidRequestLogHdrFields
	{
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.Rowguid)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelCreatedBy)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelCreatedOn)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelId)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelImportDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelImportDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelImportDate)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelImportedData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelImportedData { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelImportedData)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelImportedRecordsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelImportedRecordsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelImportedRecordsCount)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelInsertedRecordsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelInsertedRecordsCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelInsertedRecordsCount)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelIsSuccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelIsSuccess { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelIsSuccess)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelRemarks)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelServiceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelServiceType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelServiceType)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfBidRequestLogHdrEntity.SelUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SelUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedOn)); }}
	}
}
