/*
 * Enumerates 65 accounting company states, from Pending at 0 to RejectedButEditable at 64, each
 * with a spaced display Name and a KeyValue that keeps the identifier's spelling. Values are
 * implicit, so every member's number is its position in the list, and moving or inserting a line
 * renumbers all the members after it. Several pairs name the same word with different casing or
 * underscores, and each pair remains two separate members with separate numbers and keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accounting Company Status.
    /// </summary>
    public enum AccountingCompanyStatus
    {
        /// <summary>
        /// Pending is 0, which is also what default(AccountingCompanyStatus) yields, so an unset
        /// field of this type reads as Pending rather than NotSet.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        /// <summary>
        /// Company_Suspended (2) and Suspended (17) are separate members, and the first keeps its
        /// underscore in KeyValue.
        /// </summary>
        [EnumValueData(Name = "Company Suspended", KeyValue = "Company_Suspended")]
        Company_Suspended,

        [EnumValueData(Name = "Company Future", KeyValue = "Company_Future")]
        Company_Future,

        [EnumValueData(Name = "Vessel Supplier", KeyValue = "VesselSupplier")]
        VesselSupplier,

        [EnumValueData(Name = "Pre Set Up", KeyValue = "PreSetUp")]
        PreSetUp,

        [EnumValueData(Name = "To Be Revised", KeyValue = "ToBeRevised")]
        ToBeRevised,

        [EnumValueData(Name = "Active Accounting Company", KeyValue = "ActiveAccountingCompany")]
        ActiveAccountingCompany,

        [EnumValueData(Name = "Onboarding Accounting Company", KeyValue = "OnboardingAccountingCompany")]
        OnboardingAccountingCompany,

        [EnumValueData(Name = "Onboarding Vessel", KeyValue = "OnboardingVessel")]
        OnboardingVessel,

        /// <summary>
        /// Active is 10, distinct from ActiveAccountingCompany (7), Activate (41), FullyActivated
        /// (45), Activated (50) and Activation (52).
        /// </summary>
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Contract Has Been Cancelled", KeyValue = "ContractHasBeenCancelled")]
        ContractHasBeenCancelled,

        [EnumValueData(Name = "Contract To Be Cancelled", KeyValue = "ContractToBeCancelled")]
        ContractToBeCancelled,

        [EnumValueData(Name = "Ship Inspection", KeyValue = "ShipInspection")]
        ShipInspection,

        /// <summary>
        /// NotSet has value 14. It is a normal member rather than the zero default.
        /// </summary>
        [EnumValueData(Name = "Not Set", KeyValue = "NotSet")]
        NotSet,

        [EnumValueData(Name = "Pin Requested", KeyValue = "PinRequested")]
        PinRequested,

        /// <summary>
        /// Inactive (16) and InActive (56) have keys that differ only in letter case, so only a
        /// case-sensitive match on KeyValue tells them apart.
        /// </summary>
        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "Suspended", KeyValue = "Suspended")]
        Suspended,

        [EnumValueData(Name = "Fleet BC", KeyValue = "FleetBC")]
        FleetBC,

        [EnumValueData(Name = "Owned", KeyValue = "Owned")]
        Owned,

        [EnumValueData(Name = "Agent", KeyValue = "Agent")]
        Agent,

        [EnumValueData(Name = "New", KeyValue = "New")]
        New,

        [EnumValueData(Name = "Setup", KeyValue = "Setup")]
        Setup,

        [EnumValueData(Name = "Live", KeyValue = "Live")]
        Live,

        /// <summary>
        /// UnSubmitted (24) and Submitted (25) sit next to each other, so Submitted equals
        /// UnSubmitted plus one only while their order is kept.
        /// </summary>
        [EnumValueData(Name = "Un Submitted", KeyValue = "UnSubmitted")]
        UnSubmitted,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Special Submission", KeyValue = "SpecialSubmission")]
        SpecialSubmission,

        /// <summary>
        /// Overdue (27), OverdueAndReadyForPayment (28) and StatementOverdue (29) are three
        /// separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Overdue And Ready For Payment", KeyValue = "OverdueAndReadyForPayment")]
        OverdueAndReadyForPayment,

        [EnumValueData(Name = "Statement Overdue", KeyValue = "StatementOverdue")]
        StatementOverdue,

        /// <summary>
        /// Onboarding (30) is separate from OnboardingAccountingCompany (8) and OnboardingVessel
        /// (9).
        /// </summary>
        [EnumValueData(Name = "Onboarding", KeyValue = "Onboarding")]
        Onboarding,

        [EnumValueData(Name = "Crisis", KeyValue = "Crisis")]
        Crisis,

        [EnumValueData(Name = "Freeze", KeyValue = "Freeze")]
        Freeze,

        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal,

        [EnumValueData(Name = "Managed", KeyValue = "Managed")]
        Managed,

        [EnumValueData(Name = "Close Period", KeyValue = "ClosePeriod")]
        ClosePeriod,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        /// <summary>
        /// Close (37) and Closed (1) are separate members whose keys differ by a trailing letter.
        /// </summary>
        [EnumValueData(Name = "Close", KeyValue = "Close")]
        Close,

        [EnumValueData(Name = "Replacing", KeyValue = "Replacing")]
        Replacing,

        [EnumValueData(Name = "Declined", KeyValue = "Declined")]
        Declined,

        [EnumValueData(Name = "Offboarding", KeyValue = "Offboarding")]
        Offboarding,

        [EnumValueData(Name = "Activate", KeyValue = "Activate")]
        Activate,

        [EnumValueData(Name = "Agreement Ended", KeyValue = "AgreementEnded")]
        AgreementEnded,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "To Be Activated", KeyValue = "ToBeActivated")]
        ToBeActivated,

        [EnumValueData(Name = "Fully Activated", KeyValue = "FullyActivated")]
        FullyActivated,

        [EnumValueData(Name = "Customized", KeyValue = "Customized")]
        Customized,

        [EnumValueData(Name = "Activation Required", KeyValue = "ActivationRequired")]
        ActivationRequired,

        [EnumValueData(Name = "Mapped", KeyValue = "Mapped")]
        Mapped,

        [EnumValueData(Name = "Mapping Required", KeyValue = "MappingRequired")]
        MappingRequired,

        [EnumValueData(Name = "Activated", KeyValue = "Activated")]
        Activated,

        [EnumValueData(Name = "Deactivated", KeyValue = "Deactivated")]
        Deactivated,

        [EnumValueData(Name = "Activation", KeyValue = "Activation")]
        Activation,

        [EnumValueData(Name = "Saved", KeyValue = "Saved")]
        Saved,

        /// <summary>
        /// Draft (54) and Save_Draft (59) are distinct, and Saved (53) is a third separate member.
        /// </summary>
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Archived", KeyValue = "Archived")]
        Archived,

        [EnumValueData(Name = "In Active", KeyValue = "InActive")]
        InActive,

        /// <summary>
        /// Pending_Activation (57) and Pending_Approval (58) keep underscores in KeyValue, while
        /// PendingActive (60) has none, so these keys follow no single separator rule.
        /// </summary>
        [EnumValueData(Name = "Pending Activation", KeyValue = "Pending_Activation")]
        Pending_Activation,

        [EnumValueData(Name = "Pending Approval", KeyValue = "Pending_Approval")]
        Pending_Approval,

        [EnumValueData(Name = "Save Draft", KeyValue = "Save_Draft")]
        Save_Draft,

        [EnumValueData(Name = "Pending Active", KeyValue = "PendingActive")]
        PendingActive,

        [EnumValueData(Name = "Pending Final Accounts", KeyValue = "PendingFinalAccounts")]
        PendingFinalAccounts,

        [EnumValueData(Name = "Locked Final Accounts", KeyValue = "LockedFinalAccounts")]
        LockedFinalAccounts,

        [EnumValueData(Name = "Waiting", KeyValue = "Waiting")]
        Waiting,

        /// <summary>
        /// RejectedButEditable is last at 64. Appending after it leaves every existing number in
        /// place.
        /// </summary>
        [EnumValueData(Name = "Rejected But Editable", KeyValue = "RejectedButEditable")]
        RejectedButEditable
    }
}
