/*
 * Maps the columns of InvoiceSupportingDocumentEntity to static EntityField2 properties. Each
 * property passes its InvoiceSupportingDocumentFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The class keeps no state and needs no instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceSupportingDocumentEntity</summary>
	public class InvoiceSupportingDocumentFields
	{
		/// <summary>Creates a new InvoiceSupportingDocumentEntity.Attribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute
		{
			// Outside this class, qualify it as InvoiceSupportingDocumentFields.Attribute, which
			// also keeps it apart from System.Attribute.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceSupportingDocumentFieldIndex.Attribute);; }
		}

		/// <summary>Creates a new InvoiceSupportingDocumentEntity.DocumentDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceSupportingDocumentFieldIndex.DocumentDescription);; }
		}

		/// <summary>Creates a new InvoiceSupportingDocumentEntity.IndId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IndId
		{
			// As with every getter here, the column is selected only by the index member passed
			// in, not by the property name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceSupportingDocumentFieldIndex.IndId);; }
		}

		/// <summary>Creates a new InvoiceSupportingDocumentEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// InvId also appears in InvoiceTemporaryAuditLogFields and
			// InvoiceTemporaryCreditNoteReasonMappingFields. The enum type passed here ties this
			// one to InvoiceSupportingDocumentEntity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceSupportingDocumentFieldIndex.InvId);; }
		}

		/// <summary>Creates a new InvoiceSupportingDocumentEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast is checked on each read and throws InvalidCastException if the factory
			// result is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceSupportingDocumentFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoiceSupportingDocumentFields()
		{
		}
	}
}
