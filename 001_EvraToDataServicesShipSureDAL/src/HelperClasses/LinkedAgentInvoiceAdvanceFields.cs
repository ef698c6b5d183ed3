namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity LinkedAgentInvoiceAdvanceEntity</summary>
	public class LinkedAgentInvoiceAdvanceFields
	{
		#region Class Member Declarations
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_AdvIndId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaAdvIndId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvIndId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_AdvVoucherNo field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaAdvVoucherNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvVoucherNo);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_CoyId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaCoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaCoyId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_CreatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_CreatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_CreditLine field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaCreditLine { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreditLine);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_ID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_InvoiceIndId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaInvoiceIndId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceIndId);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_InvoiceVoucherNo field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaInvoiceVoucherNo { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceVoucherNo);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_UpdatedBy field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedBy);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.LAIA_UpdatedOn field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LaiaUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedOn);}}
		/// <summary>Gets a SDEntityField2 instance which represents the dbo.L_Linked_Agent_Invoice_Advance.ROWGUID field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(LinkedAgentInvoiceAdvanceFieldIndex.Rowguid);}}
		#endregion

		#region Custom Properties
		#endregion
	}
}
