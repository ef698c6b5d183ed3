/*
 * Supplies the columns of the consolidated purchase-ledger invoice details result as LLBLGen
 * EntityField2 objects, one static property per column, for building predicates, sort clauses and
 * projections against that result. Every getter hands its same-named index member to
 * EntityFieldFactory.Create and casts what comes back. The class stores nothing and has no
 * instance members, so its properties can be read in any order. Which column a property maps to
 * depends wholly on the index argument passed on its line.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetConsPurchaseLedgerInvoicesDetailsResultEntity</summary>
	public class GetConsPurchaseLedgerInvoicesDetailsResultFields
	{
		/// <summary>
		/// Each read of DocumentId is a fresh call to EntityFieldFactory.Create, so code that needs
		/// the same field in a filter and in a projection can read it once and reuse the local
		/// variable.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentId);}}
		/// <summary>
		/// This CoyId is built from this result's own index type, unlike the CoyId in the vessel
		/// budget result fields, so each query should take the field from the class matching the
		/// result it fetches.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CoyName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierType {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierType);}}
		/// <summary>
		/// A filter such as CurrencyId == x uses LLBLGen's operator overloads on the field to build
		/// a predicate object, not a bool; it becomes part of the SQL only when the fetch runs.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrencyId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.CurrencyId);}}
		/// <summary>
		/// Amount, AmountBase and Vatamount are each read through their own index member; which
		/// column an aggregate or filter uses depends only on which of these properties is passed
		/// to it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Amount {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Amount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AmountBase {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AmountBase);}}
		/// <summary>
		/// The casing Vatamount matches its index member exactly. The argument must name a member
		/// that exists, so the two names change together or the line fails to compile.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Vatamount {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.Vatamount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoucherNumber {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherNumber);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceNumber {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceNumber);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceOrderNumber {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceOrderNumber);}}
		/// <summary>
		/// InvoiceDate, DateInvoiceDue, PostedDate, DatePaid, RecordedDate and PromiseDate are
		/// distinct columns. A range filter on one of them needs two predicates on the same
		/// property, one for each bound.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceDate);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateInvoiceDue {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DateInvoiceDue);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostedDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PostedDate);}}
		/// <summary>
		/// IsProformaInv and IsApplicableForDiscount go through the same factory path as the other
		/// fields; this class records no data types, which come only from the field the factory
		/// returns.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsProformaInv {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsProformaInv);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoucherType {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherType);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoucherTypeDesc {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.VoucherTypeDesc);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePaid {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DatePaid);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayRunNo {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PayRunNo);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierCreditDays {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCreditDays);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordedDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RecordedDate);}}
		/// <summary>
		/// Filtering on InvoiceStatusCode while displaying InvoiceStatusName means reading both
		/// properties, each a separate factory call with its own index.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceStatusCode {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceStatusName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceStatusName);}}
		/// <summary>
		/// RemittanceAdviceDocumentId and DocumentId are different index members, so a predicate on
		/// one never filters on the other, even though both names end in DocumentId.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RemittanceAdviceDocumentId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.RemittanceAdviceDocumentId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierCode {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.SupplierCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvoiceHeaderId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InvoiceHeaderId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JournalType {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.JournalType);}}
		/// <summary>
		/// AstId and InhOrigin are used exactly as the index members spell them. Renaming a
		/// property alone keeps it pointing at the same column, because the mapping comes from the
		/// argument, not from the property name.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AstId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.AstId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhOrigin);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsApplicableForDiscount {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.IsApplicableForDiscount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromiseDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.PromiseDate);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentEttId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DocumentEttId);}}
		/// <summary>
		/// MaxAccountNumber and DetailsCount are exposed the same way as plain columns; the class
		/// computes no value itself and only hands back the field the factory creates for the
		/// index.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxAccountNumber {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MaxAccountNumber);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetailsCount {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.DetailsCount);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhText {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.InhText);}}
		/// <summary>
		/// MultipleAccountCodes ends the list. A column added to the result needs both a new index
		/// member and a matching property here, or callers cannot refer to it through this class.
		/// If the factory returned a type other than EntityField2 for any index, that property's
		/// cast would throw InvalidCastException when it is read.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MultipleAccountCodes {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetConsPurchaseLedgerInvoicesDetailsResultFieldIndex.MultipleAccountCodes);}}
	}
}
