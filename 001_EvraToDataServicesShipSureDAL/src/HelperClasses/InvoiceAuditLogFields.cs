namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceAuditLogEntity</summary>
	public class InvoiceAuditLogFields
	{
		/// <summary>Creates a new InvoiceAuditLogFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.CoyId);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IalEvent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalEvent
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IalEvent);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IalId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IalId);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IalUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalUpdatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IalUpdatedBy);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IalUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalUpdatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IalUpdatedOn);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IalUpdatedUtc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalUpdatedUtc
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IalUpdatedUtc);}}
		/// <summary>Creates a new InvoiceAuditLogFields.IatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IatId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.IatId);}}
		/// <summary>Creates a new InvoiceAuditLogFields.InhVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.InhVoucher);}}
		/// <summary>Creates a new InvoiceAuditLogFields.OrderNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNo
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.OrderNo);}}
		/// <summary>Creates a new InvoiceAuditLogFields.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.RoleIdentifier);}}
		/// <summary>Creates a new InvoiceAuditLogFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.Rowguid);}}
		/// <summary>Creates a new InvoiceAuditLogFields.Source field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditLogFieldIndex.Source);}}
	}
}
