namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceCreditNoteReasonEntity</summary>
	public class InvoiceCreditNoteReasonFields
	{
		/// <summary>Creates a new InvoiceCreditNoteReasonFields.IcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcnId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCreditNoteReasonFieldIndex.IcnId);}}
		/// <summary>Creates a new InvoiceCreditNoteReasonFields.IrcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IrcId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCreditNoteReasonFieldIndex.IrcId);}}
		/// <summary>Creates a new InvoiceCreditNoteReasonFields.Reason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCreditNoteReasonFieldIndex.Reason);}}
		/// <summary>Creates a new InvoiceCreditNoteReasonFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCreditNoteReasonFieldIndex.Rowguid);}}
	}
}
