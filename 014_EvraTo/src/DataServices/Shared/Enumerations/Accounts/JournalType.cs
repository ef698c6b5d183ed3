/*
 * Enumerates journal and document types, each tagged with EnumValueData whose KeyValue is the
 * identifier and whose Name is that identifier split into words. Values run from 0 to 60 in
 * declaration order with no Flags attribute, so each member is exactly one type. Numbers shift if
 * members are inserted or reordered. Several members differ only in spelling or case, so the exact
 * identifier or KeyValue is what tells them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Journal Type.
    /// </summary>
    public enum JournalType
    {
        /// <summary>
        /// EntityRollbackInvoice is 0, so default(JournalType) reads as this member, not as All.
        /// </summary>
        [EnumValueData(Name = "Entity Rollback Invoice", KeyValue = "EntityRollbackInvoice")]
        EntityRollbackInvoice,

        [EnumValueData(Name = "Purchase Credit", KeyValue = "PurchaseCredit")]
        PurchaseCredit,

        /// <summary>
        /// Name keeps the leading lowercase word as it is, giving "op Closing For Month"; a split
        /// happens before a capital that follows a lowercase letter.
        /// </summary>
        [EnumValueData(Name = "op Closing For Month", KeyValue = "opClosingForMonth")]
        opClosingForMonth,

        /// <summary>
        /// Credit (3), CreditInvoices (4), CreditInvoice (7) and CreditNote (16) are separate
        /// values; keys that share the "Credit" prefix must be compared whole, not by how they
        /// start.
        /// </summary>
        [EnumValueData(Name = "Credit", KeyValue = "Credit")]
        Credit,

        [EnumValueData(Name = "Credit Invoices", KeyValue = "CreditInvoices")]
        CreditInvoices,

        [EnumValueData(Name = "Sales Invoices", KeyValue = "SalesInvoices")]
        SalesInvoices,

        [EnumValueData(Name = "Disb Inv", KeyValue = "DisbInv")]
        DisbInv,

        [EnumValueData(Name = "Credit Invoice", KeyValue = "CreditInvoice")]
        CreditInvoice,

        [EnumValueData(Name = "Supplier Invoice", KeyValue = "SupplierInvoice")]
        SupplierInvoice,

        [EnumValueData(Name = "Disbursement Invoice", KeyValue = "DisbursementInvoice")]
        DisbursementInvoice,

        [EnumValueData(Name = "Bunker Invoice", KeyValue = "BunkerInvoice")]
        BunkerInvoice,

        [EnumValueData(Name = "Cash Receipt", KeyValue = "CashReceipt")]
        CashReceipt,

        [EnumValueData(Name = "Adjustment Credit", KeyValue = "AdjustmentCredit")]
        AdjustmentCredit,

        [EnumValueData(Name = "Payroll IV", KeyValue = "PayrollIV")]
        PayrollIV,

        /// <summary>
        /// CI (14) and CR (15) have identical Name and KeyValue, since an all-capital identifier
        /// gives no word boundary to split at.
        /// </summary>
        [EnumValueData(Name = "CI", KeyValue = "CI")]
        CI,

        [EnumValueData(Name = "CR", KeyValue = "CR")]
        CR,

        [EnumValueData(Name = "Credit Note", KeyValue = "CreditNote")]
        CreditNote,

        [EnumValueData(Name = "Tax Invoice", KeyValue = "TaxInvoice")]
        TaxInvoice,

        [EnumValueData(Name = "OB", KeyValue = "OB")]
        OB,

        [EnumValueData(Name = "OG", KeyValue = "OG")]
        OG,

        [EnumValueData(Name = "Credit Invoice Sales", KeyValue = "CreditInvoiceSales")]
        CreditInvoiceSales,

        [EnumValueData(Name = "Invoice Sales", KeyValue = "InvoiceSales")]
        InvoiceSales,

        [EnumValueData(Name = "Credit Invoice In Process", KeyValue = "CreditInvoiceInProcess")]
        CreditInvoiceInProcess,

        [EnumValueData(Name = "Invoice Process", KeyValue = "InvoiceProcess")]
        InvoiceProcess,

        [EnumValueData(Name = "PV", KeyValue = "PV")]
        PV,

        [EnumValueData(Name = "Invoice Payment", KeyValue = "InvoicePayment")]
        InvoicePayment,

        [EnumValueData(Name = "Memo", KeyValue = "Memo")]
        Memo,

        [EnumValueData(Name = "AP Invoice Memo", KeyValue = "APInvoiceMemo")]
        APInvoiceMemo,

        [EnumValueData(Name = "Invoice Memo Receivables", KeyValue = "InvoiceMemoReceivables")]
        InvoiceMemoReceivables,

        [EnumValueData(Name = "S", KeyValue = "S")]
        S,

        [EnumValueData(Name = "Post Invoice", KeyValue = "PostInvoice")]
        PostInvoice,

        [EnumValueData(Name = "Invoice Memo", KeyValue = "InvoiceMemo")]
        InvoiceMemo,

        [EnumValueData(Name = "Voucher", KeyValue = "Voucher")]
        Voucher,

        [EnumValueData(Name = "Invoice", KeyValue = "Invoice")]
        Invoice,

        [EnumValueData(Name = "SI", KeyValue = "SI")]
        SI,

        [EnumValueData(Name = "GL", KeyValue = "GL")]
        GL,

        [EnumValueData(Name = "RETURN CHARGE", KeyValue = "RETURN_CHARGE")]
        RETURN_CHARGE,

        [EnumValueData(Name = "REVERSE AI", KeyValue = "REVERSE_AI")]
        REVERSE_AI,

        [EnumValueData(Name = "REVERSE APV", KeyValue = "REVERSE_APV")]
        REVERSE_APV,

        [EnumValueData(Name = "REVERSE AIP", KeyValue = "REVERSE_AIP")]
        REVERSE_AIP,

        /// <summary>
        /// A boundary between a digit and a capital also splits, so REVERSE_I2I gets the Name
        /// "REVERSE I2 I" while its KeyValue keeps "REVERSE_I2I".
        /// </summary>
        [EnumValueData(Name = "REVERSE I2 I", KeyValue = "REVERSE_I2I")]
        REVERSE_I2I,

        [EnumValueData(Name = "Provisional Credit", KeyValue = "ProvisionalCredit")]
        ProvisionalCredit,

        [EnumValueData(Name = "Provisional Invoice", KeyValue = "ProvisionalInvoice")]
        ProvisionalInvoice,

        [EnumValueData(Name = "Last Invoice Export Parameters", KeyValue = "LastInvoiceExportParameters")]
        LastInvoiceExportParameters,

        /// <summary>
        /// ENTITY (44) is spelled in capitals here; InvoiceStatusCategory has a separate Entity
        /// member, and the two types share no values.
        /// </summary>
        [EnumValueData(Name = "ENTITY", KeyValue = "ENTITY")]
        ENTITY,

        [EnumValueData(Name = "Accrued Expense Posting", KeyValue = "AccruedExpensePosting")]
        AccruedExpensePosting,

        [EnumValueData(Name = "Fixed Assets", KeyValue = "FixedAssets")]
        FixedAssets,

        [EnumValueData(Name = "General Journal", KeyValue = "GeneralJournal")]
        GeneralJournal,

        /// <summary>
        /// All is 48, in the middle of the list; unlike in InvoiceStatusViewCategory and
        /// SalesInvoiceStatusViewCategory, it is not the 0 default.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "BK", KeyValue = "BK")]
        BK,

        [EnumValueData(Name = "Vessel Journal", KeyValue = "VesselJournal")]
        VesselJournal,

        /// <summary>
        /// VESSEL_JOURNAL (51) and VesselJournal (50) have Names that differ only in case, "VESSEL
        /// JOURNAL" and "Vessel Journal", so a case-insensitive comparison of Name can't tell them
        /// apart.
        /// </summary>
        [EnumValueData(Name = "VESSEL JOURNAL", KeyValue = "VESSEL_JOURNAL")]
        VESSEL_JOURNAL,

        [EnumValueData(Name = "Journal", KeyValue = "Journal")]
        Journal,

        [EnumValueData(Name = "Reversed Journal", KeyValue = "ReversedJournal")]
        ReversedJournal,

        [EnumValueData(Name = "Curr Reval", KeyValue = "CurrReval")]
        CurrReval,

        [EnumValueData(Name = "Accrual Journal", KeyValue = "AccrualJournal")]
        AccrualJournal,

        [EnumValueData(Name = "Split Journal", KeyValue = "SplitJournal")]
        SplitJournal,

        [EnumValueData(Name = "Additional Journal", KeyValue = "AdditionalJournal")]
        AdditionalJournal,

        [EnumValueData(Name = "Reversal Normal Entry", KeyValue = "ReversalNormalEntry")]
        ReversalNormalEntry,

        [EnumValueData(Name = "Receipts", KeyValue = "Receipts")]
        Receipts,

        /// <summary>
        /// GeneralJournalVoucher is the last member at 60; (JournalType)61 or any larger integer is
        /// a legal cast that matches no member.
        /// </summary>
        [EnumValueData(Name = "General Journal Voucher", KeyValue = "GeneralJournalVoucher")]
        GeneralJournalVoucher
    }
}
