/*
 * Enumerates the states and filter categories an invoice can be tagged with. Each member carries
 * an EnumValueData attribute whose KeyValue repeats the member's identifier and whose Name splits
 * that identifier into words. No member sets a number, so the values run from 0 to 47 in
 * declaration order. There is no Flags attribute, so statuses can't be combined with bitwise OR.
 * Inserting, removing or reordering members shifts every later number, so anything that stores or
 * compares the integer would then read a different status.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Status Category.
    /// </summary>
    public enum InvoiceStatusCategory
    {
        /// <summary>
        /// Approved is 0, so default(InvoiceStatusCategory), and any field of this type left
        /// unassigned, reads as Approved rather than as no status.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Partial Defer Payment", KeyValue = "PartialDeferPayment")]
        PartialDeferPayment,

        [EnumValueData(Name = "Available For Posting", KeyValue = "AvailableForPosting")]
        AvailableForPosting,

        [EnumValueData(Name = "Select For Payment", KeyValue = "SelectForPayment")]
        SelectForPayment,

        /// <summary>
        /// The underscore in the identifier becomes a space in Name but stays in KeyValue, giving
        /// "INVOICE POSTED" against "INVOICE_POSTED"; code that matches on one of these strings
        /// won't match the other.
        /// </summary>
        [EnumValueData(Name = "INVOICE POSTED", KeyValue = "INVOICE_POSTED")]
        INVOICE_POSTED,

        [EnumValueData(Name = "PREPAYMENT", KeyValue = "PREPAYMENT")]
        PREPAYMENT,

        [EnumValueData(Name = "Released", KeyValue = "Released")]
        Released,

        [EnumValueData(Name = "Preview", KeyValue = "Preview")]
        Preview,

        [EnumValueData(Name = "Fully Approved", KeyValue = "Fully_Approved")]
        Fully_Approved,

        [EnumValueData(Name = "Entity", KeyValue = "Entity")]
        Entity,

        [EnumValueData(Name = "Not Posted", KeyValue = "NotPosted")]
        NotPosted,

        [EnumValueData(Name = "Ready For Posting", KeyValue = "ReadyForPosting")]
        ReadyForPosting,

        [EnumValueData(Name = "Deferred", KeyValue = "Deferred")]
        Deferred,

        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold,

        [EnumValueData(Name = "For Payment Docs", KeyValue = "ForPaymentDocs")]
        ForPaymentDocs,

        [EnumValueData(Name = "Run Deferred Invoice", KeyValue = "RunDeferredInvoice")]
        RunDeferredInvoice,

        [EnumValueData(Name = "Payment", KeyValue = "Payment")]
        Payment,

        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,

        [EnumValueData(Name = "Paid Credit Approval Requested", KeyValue = "PaidCreditApprovalRequested")]
        PaidCreditApprovalRequested,

        [EnumValueData(Name = "To Voucher", KeyValue = "ToVoucher")]
        ToVoucher,

        [EnumValueData(Name = "Filtered", KeyValue = "Filtered")]
        Filtered,

        [EnumValueData(Name = "Payable", KeyValue = "Payable")]
        Payable,

        [EnumValueData(Name = "Future Invoice", KeyValue = "FutureInvoice")]
        FutureInvoice,

        [EnumValueData(Name = "On Hold Payment", KeyValue = "OnHoldPayment")]
        OnHoldPayment,

        [EnumValueData(Name = "Awaiting Posting", KeyValue = "AwaitingPosting")]
        AwaitingPosting,

        /// <summary>
        /// Posted is 25 here, while SalesInvoiceStatus.Posted is 1; the two enums are separate
        /// types, so a value cast across them by number lands on an unrelated member.
        /// </summary>
        [EnumValueData(Name = "Posted", KeyValue = "Posted")]
        Posted,

        [EnumValueData(Name = "Broker", KeyValue = "Broker")]
        Broker,

        [EnumValueData(Name = "Deferred Voucher", KeyValue = "DeferredVoucher")]
        DeferredVoucher,

        [EnumValueData(Name = "Posted Not Paid", KeyValue = "PostedNotPaid")]
        PostedNotPaid,

        [EnumValueData(Name = "Pending Available For Posting", KeyValue = "PendingAvailableForPosting")]
        PendingAvailableForPosting,

        /// <summary>
        /// PostedNotPaid (28) and PostedAndSelectForPayment (30) are single values of their own,
        /// not built from Posted (25) and SelectForPayment (3), so a test for Posted alone matches
        /// neither.
        /// </summary>
        [EnumValueData(Name = "Posted And Select For Payment", KeyValue = "PostedAndSelectForPayment")]
        PostedAndSelectForPayment,

        [EnumValueData(Name = "Prepaid Deferred Invoices", KeyValue = "PrepaidDeferredInvoices")]
        PrepaidDeferredInvoices,

        [EnumValueData(Name = "Voided", KeyValue = "Voided")]
        Voided,

        [EnumValueData(Name = "Deferred Payment Status", KeyValue = "DeferredPaymentStatus")]
        DeferredPaymentStatus,

        [EnumValueData(Name = "Unpaid", KeyValue = "Unpaid")]
        Unpaid,

        [EnumValueData(Name = "Partially Paid", KeyValue = "PartiallyPaid")]
        PartiallyPaid,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Claim Agent Sales", KeyValue = "ClaimAgentSales")]
        ClaimAgentSales,

        [EnumValueData(Name = "Partially Paid And Cleared", KeyValue = "PartiallyPaidAndCleared")]
        PartiallyPaidAndCleared,

        [EnumValueData(Name = "Credit And Cleared", KeyValue = "CreditAndCleared")]
        CreditAndCleared,

        [EnumValueData(Name = "Fully Paid And Cleared", KeyValue = "FullyPaidAndCleared")]
        FullyPaidAndCleared,

        /// <summary>
        /// Cleared (41) is distinct from PartiallyPaidAndCleared (38), CreditAndCleared (39) and
        /// FullyPaidAndCleared (40); a check for Cleared matches none of those three.
        /// </summary>
        [EnumValueData(Name = "Cleared", KeyValue = "Cleared")]
        Cleared,

        [EnumValueData(Name = "Fully Paid", KeyValue = "FullyPaid")]
        FullyPaid,

        [EnumValueData(Name = "Credit", KeyValue = "Credit")]
        Credit,

        [EnumValueData(Name = "Credited", KeyValue = "Credited")]
        Credited,

        [EnumValueData(Name = "Outstanding", KeyValue = "Outstanding")]
        Outstanding,

        [EnumValueData(Name = "Ledger", KeyValue = "Ledger")]
        Ledger,

        /// <summary>
        /// Open is the last member at 47, so a cast such as (InvoiceStatusCategory)48 compiles and
        /// runs but matches no member and has no EnumValueData to read.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open
    }
}
