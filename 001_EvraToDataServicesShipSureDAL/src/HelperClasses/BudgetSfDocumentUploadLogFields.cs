namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSfDocumentUploadLogEntity</summary>
	public class BudgetSfDocumentUploadLogFields
	{
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.BudId)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.Rowguid)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdContentVersionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdContentVersionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdContentVersionId)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdCreatedBy)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdCreatedOn)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdErrorMsg field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdErrorMsg)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdFilePath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdFilePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdFilePath)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdId)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdIsLatest field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdIsLatest { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdIsLatest)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdIsUploadedOnSf field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdIsUploadedOnSf { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdIsUploadedOnSf)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedBy)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdUpdatedOn)); }}
		/// <summary>Creates a new BudgetSfDocumentUploadLogEntity.SfdUploadedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfdUploadedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetSfDocumentUploadLogFieldIndex.SfdUploadedOn)); }}
	}
}
