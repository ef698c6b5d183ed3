/*
 * Follows the same pattern as the by-pay-run paid invoice fields, here for the paged result that
 * lists paid invoices by payee, with twenty-five static properties. Each getter passes its member
 * of ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex to EntityFieldFactory.Create
 * and casts the result to EntityField2, for use in LLBLGen predicates, sorts and projections. The
 * column set differs from the by-pay-run class: InvoiceHeaderId appears only here, while PayeeId,
 * PayeeName, InvoiceCurrency, PaidFromAccountId, PaidFromAccountDesc and PayeeType are absent. The
 * properties share no state.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    /// <summary>
    /// Field Creation Class for entity FnEntityGetPFPaidInvoicesByPayeePagedResultEntity and datasource FnEntityGetPFPaidInvoicesByPayeePagedResult. 
    /// </summary>
    public class ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFields
    {
        /// <summary>
        /// Nothing is stored between calls, so each access to InvoiceDate or to any other property
        /// repeats the factory lookup for its index.
        /// </summary>
        public static EntityField2 InvoiceDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceDate);}}
        public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.VoucherNumber);}}
        /// <summary>
        /// InvoiceHeaderId has no counterpart in the by-pay-run class, so code written against both
        /// result types cannot reach it through both.
        /// </summary>
        public static EntityField2 InvoiceHeaderId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceHeaderId);}}
        public static EntityField2 InvoiceNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceNumber);}}
        public static EntityField2 InvoicePaidDate { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoicePaidDate);}}
        public static EntityField2 InvoiceAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InvoiceAmount);}}
        public static EntityField2 FunctionalAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.FunctionalAmount);}}
        public static EntityField2 FunctionalCurrency { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.FunctionalCurrency);}}
        /// <summary>
        /// PayRunNo, like every other property here, uses this class's own index enum. It is
        /// therefore a different field from the PayRunNo on the pay run list and by-pay-run
        /// classes.
        /// </summary>
        public static EntityField2 PayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PayRunNo);}}
        public static EntityField2 PaymentType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PaymentType);}}
        public static EntityField2 AccountingCompanyId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountingCompanyId);}}
        public static EntityField2 AccountingCompanyName { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountingCompanyName);}}
        public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DocumentId);}}
        public static EntityField2 StatusCode { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.StatusCode);}}
        /// <summary>
        /// The cast to EntityField2 throws InvalidCastException if the factory returns another
        /// field type. A change to what the factory returns would show up here at run time, not at
        /// compile time.
        /// </summary>
        public static EntityField2 PayNoteNum { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.PayNoteNum);}}
        public static EntityField2 EnteredBy { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.EnteredBy);}}
        public static EntityField2 Orders { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.Orders);}}
        public static EntityField2 JournalType { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.JournalType);}}
        public static EntityField2 AstId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AstId);}}
        /// <summary>
        /// AstId and InhOrigin are used as they are named. Their meaning comes from the index enum
        /// and the result they describe, not from anything in this class.
        /// </summary>
        public static EntityField2 InhOrigin { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.InhOrigin);}}
        public static EntityField2 DiscountAmount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DiscountAmount);}}
        public static EntityField2 AccountNumber { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountNumber);}}
        public static EntityField2 AccountNumberCount { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.AccountNumberCount);}}
        public static EntityField2 DatePosted { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.DatePosted);}}
        /// <summary>
        /// RemittanceAdviceDocumentId closes the list. A new column needs both a member in the
        /// index enum and a property written on this same pattern.
        /// </summary>
        public static EntityField2 RemittanceAdviceDocumentId { get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnEntityGetPfpaidInvoicesByPayeePagedResultFieldIndex.RemittanceAdviceDocumentId);}}

    }
}
