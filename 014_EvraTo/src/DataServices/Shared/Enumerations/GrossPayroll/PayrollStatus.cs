/*
 * Lists the states a payroll can hold, fifty-four members in all, each annotated with
 * EnumValueData giving a display Name and a KeyValue identical to the member identifier. Numbers
 * are implicit and follow declaration order from Open = 0 to Validated = 53, so any stored integer
 * depends on this exact order. Several members share words but remain separate values with
 * separate keys, such as Complete and Completed, or Approved and ApprovedPartially. An equality
 * check against one of them does not match the other.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Payroll Status.
    /// </summary>
    public enum PayrollStatus
    {
        /// <summary>
        /// Value 0 and so also default(PayrollStatus): a field that is never assigned reads as
        /// Open.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Partial", KeyValue = "Partial")]
        Partial,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Soon", KeyValue = "Soon")]
        Soon,

        /// <summary>
        /// Value 5; Completed further down is a separate member with value 28 and key Completed, so
        /// the two are not interchangeable.
        /// </summary>
        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,

        [EnumValueData(Name = "Attest", KeyValue = "Attest")]
        Attest,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        /// <summary>
        /// Value 8; ClosedForCalculation (19), ClosedTransactions (24) and PayrollClosedAndLocked
        /// (34) are each their own member, so a check for Closed alone does not match them.
        /// </summary>
        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        /// <summary>
        /// Value 9; the Name spreads the identifier into three words while the key stays
        /// ForSubmissionFTP.
        /// </summary>
        [EnumValueData(Name = "For Submission FTP", KeyValue = "ForSubmissionFTP")]
        ForSubmissionFTP,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "CFTM Completed", KeyValue = "CFTMCompleted")]
        CFTMCompleted,

        /// <summary>
        /// The Name has a space where the key and identifier have an underscore, so matching on
        /// Name and matching on KeyValue need different strings.
        /// </summary>
        [EnumValueData(Name = "PARTIALLY INHIRE", KeyValue = "PARTIALLY_INHIRE")]
        PARTIALLY_INHIRE,

        [EnumValueData(Name = "INHIRE", KeyValue = "INHIRE")]
        INHIRE,

        /// <summary>
        /// Value 14; the Name has no space, and ApprovedPartially (47) is a different member with a
        /// different key and number.
        /// </summary>
        [EnumValueData(Name = "PARTIALLYAPPROVED", KeyValue = "PARTIALLYAPPROVED")]
        PARTIALLYAPPROVED,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        /// <summary>
        /// Value 16; Processed (45) and PartiallyProcessed (39) are separate members.
        /// </summary>
        [EnumValueData(Name = "Process", KeyValue = "Process")]
        Process,

        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold,

        [EnumValueData(Name = "Unpaid", KeyValue = "Unpaid")]
        Unpaid,

        [EnumValueData(Name = "Closed For Calculation", KeyValue = "ClosedForCalculation")]
        ClosedForCalculation,

        [EnumValueData(Name = "Payroll Output Generated", KeyValue = "PayrollOutputGenerated")]
        PayrollOutputGenerated,

        [EnumValueData(Name = "Conform Data Imported", KeyValue = "ConformDataImported")]
        ConformDataImported,

        [EnumValueData(Name = "Vessel Confirmed", KeyValue = "VesselConfirmed")]
        VesselConfirmed,

        [EnumValueData(Name = "Vessel Correction", KeyValue = "VesselCorrection")]
        VesselCorrection,

        [EnumValueData(Name = "Closed Transactions", KeyValue = "ClosedTransactions")]
        ClosedTransactions,

        [EnumValueData(Name = "Approved For Payment", KeyValue = "ApprovedForPayment")]
        ApprovedForPayment,

        [EnumValueData(Name = "Generating", KeyValue = "Generating")]
        Generating,

        [EnumValueData(Name = "Generated", KeyValue = "Generated")]
        Generated,

        /// <summary>
        /// Value 28: it is the twenty-ninth member, and numbering starts at 0.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Ready To Calculate", KeyValue = "ReadyToCalculate")]
        ReadyToCalculate,

        [EnumValueData(Name = "Incomplete", KeyValue = "Incomplete")]
        Incomplete,

        [EnumValueData(Name = "Crew Accounting Done", KeyValue = "CrewAccountingDone")]
        CrewAccountingDone,

        [EnumValueData(Name = "Approve Accounts", KeyValue = "ApproveAccounts")]
        ApproveAccounts,

        [EnumValueData(Name = "Payroll Confirmed", KeyValue = "PayrollConfirmed")]
        PayrollConfirmed,

        [EnumValueData(Name = "Payroll Closed And Locked", KeyValue = "PayrollClosedAndLocked")]
        PayrollClosedAndLocked,

        [EnumValueData(Name = "Payroll Closed And VCA Submitted", KeyValue = "PayrollClosedAndVCASubmitted")]
        PayrollClosedAndVCASubmitted,

        [EnumValueData(Name = "VCA Reopened By Office", KeyValue = "VCAReopenedByOffice")]
        VCAReopenedByOffice,

        [EnumValueData(Name = "Failed To Settle", KeyValue = "FailedToSettle")]
        FailedToSettle,

        [EnumValueData(Name = "Payment Complete", KeyValue = "PaymentComplete")]
        PaymentComplete,

        [EnumValueData(Name = "Partially Processed", KeyValue = "PartiallyProcessed")]
        PartiallyProcessed,

        [EnumValueData(Name = "Payment In Progress", KeyValue = "PaymentInProgress")]
        PaymentInProgress,

        [EnumValueData(Name = "Partial Settled", KeyValue = "PartialSettled")]
        PartialSettled,

        [EnumValueData(Name = "Sent To Monarch", KeyValue = "SentToMonarch")]
        SentToMonarch,

        [EnumValueData(Name = "Void Payroll", KeyValue = "VoidPayroll")]
        VoidPayroll,

        [EnumValueData(Name = "Approval Sent", KeyValue = "ApprovalSent")]
        ApprovalSent,

        [EnumValueData(Name = "Processed", KeyValue = "Processed")]
        Processed,

        [EnumValueData(Name = "Sent", KeyValue = "Sent")]
        Sent,

        [EnumValueData(Name = "Approved Partially", KeyValue = "ApprovedPartially")]
        ApprovedPartially,

        [EnumValueData(Name = "Under Review", KeyValue = "UnderReview")]
        UnderReview,

        [EnumValueData(Name = "Exported", KeyValue = "Exported")]
        Exported,

        [EnumValueData(Name = "Unvalidated", KeyValue = "Unvalidated")]
        Unvalidated,

        [EnumValueData(Name = "Portagebill Created", KeyValue = "PortagebillCreated")]
        PortagebillCreated,

        [EnumValueData(Name = "Validatedwith Adjustments", KeyValue = "ValidatedwithAdjustments")]
        ValidatedwithAdjustments,

        /// <summary>
        /// Last member, value 53. Appending new states after it keeps every stored number valid,
        /// while inserting one elsewhere shifts every member after the insertion point.
        /// </summary>
        [EnumValueData(Name = "Validated", KeyValue = "Validated")]
        Validated
    }
}
