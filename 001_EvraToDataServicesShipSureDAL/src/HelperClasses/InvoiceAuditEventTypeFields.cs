namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceAuditEventTypeEntity</summary>
	public class InvoiceAuditEventTypeFields
	{
		/// <summary>Creates a new InvoiceAuditEventTypeFields.IatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IatId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditEventTypeFieldIndex.IatId);}}
		/// <summary>Creates a new InvoiceAuditEventTypeFields.IatName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IatName
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditEventTypeFieldIndex.IatName);}}
		/// <summary>Creates a new InvoiceAuditEventTypeFields.IatUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IatUpdatedBy
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditEventTypeFieldIndex.IatUpdatedBy);}}
		/// <summary>Creates a new InvoiceAuditEventTypeFields.IatUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IatUpdatedOn
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditEventTypeFieldIndex.IatUpdatedOn);}}
		/// <summary>Creates a new InvoiceAuditEventTypeFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAuditEventTypeFieldIndex.Rowguid);}}
	}
}
