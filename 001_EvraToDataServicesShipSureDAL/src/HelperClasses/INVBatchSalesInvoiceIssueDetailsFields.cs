namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity INVBatchSalesInvoiceIssueDetailsEntity</summary>
	public class INVBatchSalesInvoiceIssueDetailsFields
	{
		/// <summary>Creates a new INVBatchSalesInvoiceIssueDetailsFields Class</summary>
		public INVBatchSalesInvoiceIssueDetailsFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiDescription))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiErrorDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiErrorDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiErrorDescription))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiId))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiStackTrace field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiStackTrace { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiStackTrace))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsiUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsiUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.BsmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.InvId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.InvId))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.Rowguid))); } }
		/// <summary>Returns a new IEntityField object which represents the INVBatchSalesInvoiceIssueDetailsEntity.TbrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId))); } }

		#endregion
	}
}
