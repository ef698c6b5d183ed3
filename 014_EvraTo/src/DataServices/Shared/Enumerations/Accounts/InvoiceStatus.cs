/*
 * Enumerates 85 invoice statuses plus five aliases, each with an EnumValueData display Name and a
 * KeyValue that holds a number as text. The first 85 members take implicit values 0 to 84, and
 * each one's KeyValue is that same number; PaidInFullByCash is 0 with key 0, and
 * ProvisionalInvoice is 84 with key 84. The five aliases at the end are set equal to earlier
 * members and copy those members' Name and KeyValue, so they add names, not values. Several
 * different values share a display Name, so only the integer or the KeyValue identifies a status.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Status.
    /// </summary>
    public enum InvoiceStatus
    {
        /// <summary>
        /// Being 0, this is what an unset field of this type holds. Parsing any member's KeyValue
        /// as an integer and casting it gives back that member's value.
        /// </summary>
        [EnumValueData(Name = "Paid In Full By Cash", KeyValue = "0")]
        PaidInFullByCash,

        [EnumValueData(Name = "Credit Advice", KeyValue = "1")]
        CreditAdvice,

        [EnumValueData(Name = "Not Approved", KeyValue = "2")]
        NotApproved,

        [EnumValueData(Name = "AUTHORIZED", KeyValue = "3")]
        AUTHORIZED,

        [EnumValueData(Name = "SAVED", KeyValue = "4")]
        SAVED,

        [EnumValueData(Name = "Registered", KeyValue = "5")]
        Registered,

        [EnumValueData(Name = "Issued Invoice Active", KeyValue = "6")]
        IssuedInvoiceActive,

        [EnumValueData(Name = "Issued Invoice Inactive", KeyValue = "7")]
        IssuedInvoiceInactive,

        [EnumValueData(Name = "Pending Matching", KeyValue = "8")]
        PendingMatching,

        /// <summary>
        /// Value 9, shown as Invoice Status Deleted, is a different status from Deleted at 83.
        /// </summary>
        [EnumValueData(Name = "Invoice Status Deleted", KeyValue = "9")]
        InvoiceStatus_Deleted,

        [EnumValueData(Name = "Settled", KeyValue = "10")]
        Settled,

        [EnumValueData(Name = "Settled With Credit Note", KeyValue = "11")]
        SettledWithCreditNote,

        [EnumValueData(Name = "Paid", KeyValue = "12")]
        Paid,

        [EnumValueData(Name = "Hold", KeyValue = "13")]
        Hold,

        [EnumValueData(Name = "Payment Request Initiated", KeyValue = "14")]
        PaymentRequestInitiated,

        [EnumValueData(Name = "Disputed", KeyValue = "15")]
        Disputed,

        /// <summary>
        /// Inserting a status above here would make Posted 17 while its KeyValue stays 16. ForPost,
        /// defined as Posted, would move to 17 too. The key-equals-value pattern holds only while
        /// the order is untouched.
        /// </summary>
        [EnumValueData(Name = "Posted", KeyValue = "16")]
        Posted,

        [EnumValueData(Name = "Selected For Payment", KeyValue = "17")]
        SelectedForPayment,

        [EnumValueData(Name = "Pending Payment", KeyValue = "18")]
        PendingPayment,

        [EnumValueData(Name = "Awaiting Finalisation", KeyValue = "19")]
        AwaitingFinalisation,

        [EnumValueData(Name = "To Be Posted", KeyValue = "20")]
        ToBePosted,

        [EnumValueData(Name = "Posted Pending Approval", KeyValue = "21")]
        PostedPendingApproval,

        [EnumValueData(Name = "Invoice Requested", KeyValue = "22")]
        InvoiceRequested,

        [EnumValueData(Name = "Invoice Confirmed", KeyValue = "23")]
        InvoiceConfirmed,

        [EnumValueData(Name = "Cancelled", KeyValue = "24")]
        Cancelled,

        /// <summary>
        /// Roll_Back (25) and RollBack (29) share the Name Roll Back; only their integer and
        /// KeyValue differ.
        /// </summary>
        [EnumValueData(Name = "Roll Back", KeyValue = "25")]
        Roll_Back,

        /// <summary>
        /// Payment_On_Hold (26) and PaymentOnHold (62) likewise share the Name Payment On Hold.
        /// </summary>
        [EnumValueData(Name = "Payment On Hold", KeyValue = "26")]
        Payment_On_Hold,

        [EnumValueData(Name = "Release", KeyValue = "27")]
        Release,

        /// <summary>
        /// Pending (28) is separate from PendingMatching (8), PendingPayment (18) and
        /// PendingApproval (57).
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "28")]
        Pending,

        [EnumValueData(Name = "Roll Back", KeyValue = "29")]
        RollBack,

        /// <summary>
        /// AvailableForPost (30) and AvailableForPosting (36) have distinct Names and keys.
        /// </summary>
        [EnumValueData(Name = "Available For Post", KeyValue = "30")]
        AvailableForPost,

        [EnumValueData(Name = "Open", KeyValue = "31")]
        Open,

        [EnumValueData(Name = "Confirm Payment", KeyValue = "32")]
        ConfirmPayment,

        [EnumValueData(Name = "DOWNLOAD", KeyValue = "33")]
        DOWNLOAD,

        [EnumValueData(Name = "Pending Approval Ship Sure", KeyValue = "34")]
        PendingApprovalShipSure,

        [EnumValueData(Name = "Disputed Invoice", KeyValue = "35")]
        DisputedInvoice,

        [EnumValueData(Name = "Available For Posting", KeyValue = "36")]
        AvailableForPosting,

        [EnumValueData(Name = "Available For Payment", KeyValue = "37")]
        AvailableForPayment,

        [EnumValueData(Name = "Available For Confirm Payment", KeyValue = "38")]
        AvailableForConfirmPayment,

        [EnumValueData(Name = "Available For Finalise Confirm Payment", KeyValue = "39")]
        AvailableForFinaliseConfirmPayment,

        [EnumValueData(Name = "Approved", KeyValue = "40")]
        Approved,

        [EnumValueData(Name = "Submitted", KeyValue = "41")]
        Submitted,

        [EnumValueData(Name = "Posting In Progress", KeyValue = "42")]
        PostingInProgress,

        [EnumValueData(Name = "Authorized Proforma", KeyValue = "43")]
        AuthorizedProforma,

        [EnumValueData(Name = "Issue To Be Resolved", KeyValue = "44")]
        IssueToBeResolved,

        /// <summary>
        /// AwaitingApproval (45) and Awaiting_Approval (74) both display as Awaiting Approval.
        /// </summary>
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "45")]
        AwaitingApproval,

        [EnumValueData(Name = "On Hold", KeyValue = "46")]
        OnHold,

        [EnumValueData(Name = "Joint Approval", KeyValue = "47")]
        JointApproval,

        [EnumValueData(Name = "Apply Payment", KeyValue = "48")]
        ApplyPayment,

        [EnumValueData(Name = "Final Invoice", KeyValue = "49")]
        FinalInvoice,

        [EnumValueData(Name = "For Deferred", KeyValue = "50")]
        ForDeferred,

        [EnumValueData(Name = "Pro Forma Invoice", KeyValue = "51")]
        ProFormaInvoice,

        [EnumValueData(Name = "Out For Payment", KeyValue = "52")]
        OutForPayment,

        [EnumValueData(Name = "Being Processed", KeyValue = "53")]
        BeingProcessed,

        [EnumValueData(Name = "Deferred", KeyValue = "54")]
        Deferred,

        [EnumValueData(Name = "Unapproved", KeyValue = "55")]
        Unapproved,

        [EnumValueData(Name = "Partial Approved", KeyValue = "56")]
        PartialApproved,

        [EnumValueData(Name = "Pending Approval", KeyValue = "57")]
        PendingApproval,

        [EnumValueData(Name = "New", KeyValue = "58")]
        New,

        [EnumValueData(Name = "Validated", KeyValue = "59")]
        Validated,

        [EnumValueData(Name = "Rejected", KeyValue = "60")]
        Rejected,

        [EnumValueData(Name = "Deferred Payment", KeyValue = "61")]
        DeferredPayment,

        [EnumValueData(Name = "Payment On Hold", KeyValue = "62")]
        PaymentOnHold,

        [EnumValueData(Name = "Payment Scheduled", KeyValue = "63")]
        PaymentScheduled,

        [EnumValueData(Name = "Added As Selected For Payment", KeyValue = "64")]
        AddedAsSelectedForPayment,

        [EnumValueData(Name = "Temporary Invoice", KeyValue = "65")]
        TemporaryInvoice,

        [EnumValueData(Name = "Reconciled", KeyValue = "66")]
        Reconciled,

        [EnumValueData(Name = "Sent", KeyValue = "67")]
        Sent,

        [EnumValueData(Name = "Approvedin AP", KeyValue = "68")]
        ApprovedinAP,

        [EnumValueData(Name = "Awaitingpayment Selectionfor Ready", KeyValue = "69")]
        AwaitingpaymentSelectionforReady,

        [EnumValueData(Name = "Ready For Release", KeyValue = "70")]
        ReadyForRelease,

        [EnumValueData(Name = "Available", KeyValue = "71")]
        Available,

        [EnumValueData(Name = "To Be Created", KeyValue = "72")]
        ToBeCreated,

        /// <summary>
        /// Draft is 73 here but 6 in InvoiceApprovalStatus, so values cannot be carried between the
        /// two types by number.
        /// </summary>
        [EnumValueData(Name = "Draft", KeyValue = "73")]
        Draft,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "74")]
        Awaiting_Approval,

        [EnumValueData(Name = "Vessel Charges Awaiting Approval", KeyValue = "75")]
        VesselCharges_Awaiting_Approval,

        [EnumValueData(Name = "Payment Rejected", KeyValue = "76")]
        Payment_Rejected,

        [EnumValueData(Name = "Partially Paid", KeyValue = "77")]
        Partially_Paid,

        [EnumValueData(Name = "Awaiting Payment", KeyValue = "78")]
        Awaiting_Payment,

        [EnumValueData(Name = "Month End", KeyValue = "79")]
        MonthEnd,

        [EnumValueData(Name = "Finalise Payment", KeyValue = "80")]
        FinalisePayment,

        [EnumValueData(Name = "Skip Payment", KeyValue = "81")]
        SkipPayment,

        [EnumValueData(Name = "Invalid", KeyValue = "82")]
        Invalid,

        [EnumValueData(Name = "Deleted", KeyValue = "83")]
        Deleted,

        /// <summary>
        /// ProvisionalInvoice is the last implicitly numbered member, at 84. A new status placed
        /// right after it takes 85 and would need KeyValue 85 to keep number and key equal.
        /// </summary>
        [EnumValueData(Name = "Provisional Invoice", KeyValue = "84")]
        ProvisionalInvoice,

        // The names the entity screens give to the statuses above (the same values).
        [EnumValueData(Name = "Posted", KeyValue = "16")]
        ForPost = Posted,

        /// <summary>
        /// PaymentSelected equals SelectedForPayment, 17. Because the two share a value, a switch
        /// cannot list both as case labels, and a value of 17 cannot show which name was used.
        /// </summary>
        [EnumValueData(Name = "Selected For Payment", KeyValue = "17")]
        PaymentSelected = SelectedForPayment,

        /// <summary>
        /// PaymentAwaitingConfirmation equals PendingPayment, 18, and its attribute repeats that
        /// member's Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "Pending Payment", KeyValue = "18")]
        PaymentAwaitingConfirmation = PendingPayment,

        /// <summary>
        /// PaymentAwaitingFinalisaiton equals AwaitingFinalisation, 19.
        /// </summary>
        [EnumValueData(Name = "Awaiting Finalisation", KeyValue = "19")]
        PaymentAwaitingFinalisaiton = AwaitingFinalisation,

        /// <summary>
        /// PaymentDone equals Paid, 12. A member appended after it without an explicit value would
        /// be 13, the same as Hold, so new statuses go before these aliases. Reflecting over the
        /// public static fields yields 90 names for 85 distinct values.
        /// </summary>
        [EnumValueData(Name = "Paid", KeyValue = "12")]
        PaymentDone = Paid
    }
}
