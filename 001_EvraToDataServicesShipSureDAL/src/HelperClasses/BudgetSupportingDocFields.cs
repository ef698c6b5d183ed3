namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetSupportingDocEntity and its subtypes.</summary>
	public class BudgetSupportingDocFields
	{
		#region Class Member Declarations
		/// <summary>Gets a new BudgetSupportingDocFields.BsdCloudStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdCloudStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdCloudStatus); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdCreatedBy); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdCreatedOn); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdDescription); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdDisplayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdDisplayName); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdFileData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdFileData { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdFileData); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdFilePath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdFilePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdFilePath); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdFileSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdFileSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdFileSize); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdFileType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdFileType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdFileType); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdId); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdUpdatedBy); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdUpdatedOn); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdUploadedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUploadedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdUploadedBy); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BsdUploadedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUploadedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BsdUploadedDate); }}
		/// <summary>Gets a new BudgetSupportingDocFields.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.BudId); }}
		/// <summary>Gets a new BudgetSupportingDocFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetSupportingDocFieldIndex.Rowguid); }}
		/// <summary>CTor</summary>
		public BudgetSupportingDocFields(){}
		#endregion
	}
}
