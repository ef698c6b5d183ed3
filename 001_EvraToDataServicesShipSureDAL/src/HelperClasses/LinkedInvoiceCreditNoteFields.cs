namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LinkedInvoiceCreditNoteEntity</summary>
	public class LinkedInvoiceCreditNoteFields
	{
		#region Class Member Declarations
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_CoyId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnCoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnCoyId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_CreatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnCreatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_CreatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnCreatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_CreditNoteVoucherNo field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnCreditNoteVoucherNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnCreditNoteVoucherNo);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_InvoiceVoucherNo field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnInvoiceVoucherNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnInvoiceVoucherNo);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_UpdatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.LICN_UpdatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LicnUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Invoice_Credit_Note.ROWGUID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedInvoiceCreditNoteFieldIndex.Rowguid);}}
		#endregion

		#region Custom Properties
		#endregion
	}
}
