/*
 * Supplies static EntityField2 properties for the thirty columns of the paged result that lists
 * paid invoices by pay run number. Every getter takes its own member of
 * ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex, hands it to
 * EntityFieldFactory.Create and casts the returned field to EntityField2. The class holds no
 * state, so the getters can be read in any order. The fields they return are the kind LLBLGen
 * adapter code uses in filters, sort clauses and projections over this result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    /// <summary>
    /// Field Creation Class for entity FnEntityGetPFPaidInvoicesByPayRunNoPagedResultEntity and datasource FnEntityGetPFPaidInvoicesByPayRunNoPagedResult. 
    /// </summary>
    public class ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFields
    {
        /// <summary>
        /// No field is cached here, so each read of a property makes a new call to the factory. A
        /// caller that needs one field object for repeated use should keep the returned reference.
        /// </summary>
        public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceDate);}}
        public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.VoucherNumber);}}
        public static EntityField2 InvoiceCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceCurrency);}}
        /// <summary>
        /// PayeeId and PayeeName are built from this class's own index enum, not from the payee
        /// list result's enum, so each stays tied to this result set even though the names match.
        /// </summary>
        public static EntityField2 PayeeId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeId);}}
        public static EntityField2 PayeeName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeName);}}
        public static EntityField2 PaidFromAccountId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaidFromAccountId);}}
        public static EntityField2 PaidFromAccountDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaidFromAccountDesc);}}
        public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceNumber);}}
        public static EntityField2 InvoicePaidDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoicePaidDate);}}
        /// <summary>
        /// InvoiceAmount and FunctionalAmount are only field descriptors. This class reads,
        /// converts and sums no amounts, and leaves all values to the query that uses these fields.
        /// </summary>
        public static EntityField2 InvoiceAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InvoiceAmount);}}
        public static EntityField2 FunctionalAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.FunctionalAmount);}}
        public static EntityField2 FunctionalCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.FunctionalCurrency);}}
        /// <summary>
        /// PayRunNo also exists on the pay run list result, but the two come from different index
        /// enums and describe columns of different result sets.
        /// </summary>
        public static EntityField2 PayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayRunNo);}}
        public static EntityField2 PaymentType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PaymentType);}}
        public static EntityField2 AccountingCompanyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountingCompanyId);}}
        public static EntityField2 AccountingCompanyName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountingCompanyName);}}
        public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DocumentId);}}
        /// <summary>
        /// The explicit cast throws InvalidCastException if the factory hands back a field of
        /// another type, while a null result passes through the cast unchanged.
        /// </summary>
        public static EntityField2 StatusCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.StatusCode);}}
        public static EntityField2 PayNoteNum { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayNoteNum);}}
        public static EntityField2 EnteredBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.EnteredBy);}}
        public static EntityField2 Orders { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.Orders);}}
        public static EntityField2 JournalType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.JournalType);}}
        /// <summary>
        /// AstId and InhOrigin keep the names of their index members. Renaming the property alone
        /// still compiles, but renaming the enum member alone breaks this line.
        /// </summary>
        public static EntityField2 AstId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AstId);}}
        public static EntityField2 InhOrigin { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.InhOrigin);}}
        public static EntityField2 DiscountAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DiscountAmount);}}
        public static EntityField2 AccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountNumber);}}
        public static EntityField2 AccountNumberCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.AccountNumberCount);}}
        public static EntityField2 DatePosted { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.DatePosted);}}
        public static EntityField2 RemittanceAdviceDocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.RemittanceAdviceDocumentId);}}
        /// <summary>
        /// PayeeType is the last of the thirty properties and has no counterpart in the by-payee
        /// result class. Adding a column here needs a matching index member first.
        /// </summary>
        public static EntityField2 PayeeType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayRunNoPagedResultFieldIndex.PayeeType);}}

    }
}
