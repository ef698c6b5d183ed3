/*
 * Supplies the columns of InvoiceTemporaryCreditNoteReasonMappingEntity as static EntityField2
 * properties. Each property passes its InvoiceTemporaryCreditNoteReasonMappingFieldIndex member to
 * EntityFieldFactory.Create and casts the result. No instance or state is involved.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemporaryCreditNoteReasonMappingEntity</summary>
	public class InvoiceTemporaryCreditNoteReasonMappingFields
	{
		/// <summary>Creates a new InvoiceTemporaryCreditNoteReasonMappingEntity.IcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IcnId
		{
			// Each read calls the factory anew; nothing is kept between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryCreditNoteReasonMappingFieldIndex.IcnId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryCreditNoteReasonMappingEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// InvId and InvIdCredit are two separate columns with separate index members. A
			// predicate on one does not match rows by the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvId);; }
		}

		/// <summary>Creates a new InvoiceTemporaryCreditNoteReasonMappingEntity.InvIdCredit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvIdCredit
		{
			// Using InvIdCredit where InvId was meant compiles fine but queries a different
			// column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryCreditNoteReasonMappingFieldIndex.InvIdCredit);; }
		}

		/// <summary>Creates a new InvoiceTemporaryCreditNoteReasonMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is checked at run time and throws InvalidCastException on an unexpected
			// factory result.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryCreditNoteReasonMappingFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoiceTemporaryCreditNoteReasonMappingFields()
		{
		}
	}
}
