/*
 * Lists seventy completion statuses for budgets and their accounts, each tagged by EnumValueData
 * with a Name and a KeyValue, valued 0 to 69 in declaration order. Many members read as near
 * synonyms yet stay distinct values with distinct keys, so a check for one state does not catch
 * its look-alikes. Placeholders such as Default and None sit mid-list rather than at 0.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Budget Completion Status.
    /// </summary>
    public enum BudgetCompletionStatus
    {
        /// <summary>
        /// Mapped is 0, so an unassigned field of this type reads as Mapped rather than as Default,
        /// None or NotSpecified.
        /// </summary>
        [EnumValueData(Name = "Mapped", KeyValue = "Mapped")]
        Mapped,

        [EnumValueData(Name = "Equipment Missing Crew", KeyValue = "EquipmentMissingCrew")]
        EquipmentMissingCrew,

        [EnumValueData(Name = "Incorrect Crew", KeyValue = "IncorrectCrew")]
        IncorrectCrew,

        /// <summary>
        /// Completed (3), MarkAsCompleted (29), Complete (33), BudgetComplete (35) and
        /// MarkedCompleted (49) are five different values. A test against one is false for the
        /// others.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Incorrect Equipment", KeyValue = "IncorrectEquipment")]
        IncorrectEquipment,

        [EnumValueData(Name = "Missing", KeyValue = "Missing")]
        Missing,

        [EnumValueData(Name = "Vessel Dependent Partially Complete", KeyValue = "VesselDependentPartiallyComplete")]
        VesselDependentPartiallyComplete,

        /// <summary>
        /// SignedOffClear (7), SignedOff (11), Clearsignoff (16) and Signoff (17) are likewise
        /// separate values with separate keys.
        /// </summary>
        [EnumValueData(Name = "Signed Off Clear", KeyValue = "SignedOffClear")]
        SignedOffClear,

        [EnumValueData(Name = "Not Signed Off", KeyValue = "NotSignedOff")]
        NotSignedOff,

        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Signed Off", KeyValue = "SignedOff")]
        SignedOff,

        [EnumValueData(Name = "Account Checked", KeyValue = "AccountChecked")]
        AccountChecked,

        [EnumValueData(Name = "Account Not Checked", KeyValue = "AccountNotChecked")]
        AccountNotChecked,

        /// <summary>
        /// Default has value 14, not 0, so default(BudgetCompletionStatus) yields Mapped, not this
        /// member.
        /// </summary>
        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default,

        [EnumValueData(Name = "Account Not Required", KeyValue = "AccountNotRequired")]
        AccountNotRequired,

        /// <summary>
        /// Clearsignoff and Signoff keep their Name equal to the key, with no spaces inserted.
        /// </summary>
        [EnumValueData(Name = "Clearsignoff", KeyValue = "Clearsignoff")]
        Clearsignoff,

        [EnumValueData(Name = "Signoff", KeyValue = "Signoff")]
        Signoff,

        [EnumValueData(Name = "Account Signoff", KeyValue = "AccountSignoff")]
        AccountSignoff,

        [EnumValueData(Name = "Account Clear Signoff", KeyValue = "AccountClearSignoff")]
        AccountClearSignoff,

        [EnumValueData(Name = "Mark Deleted", KeyValue = "MarkDeleted")]
        MarkDeleted,

        [EnumValueData(Name = "Maley Mark Up", KeyValue = "MaleyMarkUp")]
        MaleyMarkUp,

        [EnumValueData(Name = "Registered", KeyValue = "Registered")]
        Registered,

        [EnumValueData(Name = "Contracted", KeyValue = "Contracted")]
        Contracted,

        [EnumValueData(Name = "Yet To Completed", KeyValue = "YetToCompleted")]
        YetToCompleted,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Bid Submitted", KeyValue = "BidSubmitted")]
        BidSubmitted,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        /// <summary>
        /// EDITED keeps an all upper-case Name and key, while neighbouring members use mixed case.
        /// </summary>
        [EnumValueData(Name = "EDITED", KeyValue = "EDITED")]
        EDITED,

        [EnumValueData(Name = "Mark As Completed", KeyValue = "MarkAsCompleted")]
        MarkAsCompleted,

        [EnumValueData(Name = "Locked And Completed", KeyValue = "LockedAndCompleted")]
        LockedAndCompleted,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "Complete", KeyValue = "Complete")]
        Complete,

        [EnumValueData(Name = "Continue To Maintain", KeyValue = "ContinueToMaintain")]
        ContinueToMaintain,

        [EnumValueData(Name = "Budget Complete", KeyValue = "BudgetComplete")]
        BudgetComplete,

        [EnumValueData(Name = "In Fleet", KeyValue = "InFleet")]
        InFleet,

        [EnumValueData(Name = "In Master", KeyValue = "InMaster")]
        InMaster,

        [EnumValueData(Name = "Non DCOT", KeyValue = "NonDCOT")]
        NonDCOT,

        [EnumValueData(Name = "Mark As Not Completed", KeyValue = "MarkAsNotCompleted")]
        MarkAsNotCompleted,

        [EnumValueData(Name = "Not Preferred", KeyValue = "NotPreferred")]
        NotPreferred,

        /// <summary>
        /// None is value 41. Like Default, it must be assigned explicitly to be stored.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "Vessel Submitted", KeyValue = "VesselSubmitted")]
        VesselSubmitted,

        [EnumValueData(Name = "Amended", KeyValue = "Amended")]
        Amended,

        [EnumValueData(Name = "Insufficient", KeyValue = "Insufficient")]
        Insufficient,

        /// <summary>
        /// The import-related members FinalLineImportCompleted (45), ImportingBudget (46) and
        /// ImportComplete (47) sit in a contiguous run.
        /// </summary>
        [EnumValueData(Name = "Final Line Import Completed", KeyValue = "FinalLineImportCompleted")]
        FinalLineImportCompleted,

        [EnumValueData(Name = "Importing Budget", KeyValue = "ImportingBudget")]
        ImportingBudget,

        [EnumValueData(Name = "Import Complete", KeyValue = "ImportComplete")]
        ImportComplete,

        [EnumValueData(Name = "Budget Generating", KeyValue = "BudgetGenerating")]
        BudgetGenerating,

        [EnumValueData(Name = "Marked Completed", KeyValue = "MarkedCompleted")]
        MarkedCompleted,

        /// <summary>
        /// MarkedCompletedDirty (50) and MarkedCompletedAll (51) follow MarkedCompleted (49) as
        /// separate values, not as modifiers combined with it, since the enum has no Flags
        /// attribute.
        /// </summary>
        [EnumValueData(Name = "Marked Completed Dirty", KeyValue = "MarkedCompletedDirty")]
        MarkedCompletedDirty,

        [EnumValueData(Name = "Marked Completed All", KeyValue = "MarkedCompletedAll")]
        MarkedCompletedAll,

        [EnumValueData(Name = "Account Confirm", KeyValue = "AccountConfirm")]
        AccountConfirm,

        [EnumValueData(Name = "Account Clear", KeyValue = "AccountClear")]
        AccountClear,

        [EnumValueData(Name = "Do Not Check This Account", KeyValue = "DoNotCheckThisAccount")]
        DoNotCheckThisAccount,

        /// <summary>
        /// Reopened (55) and ReOpened (66) have keys that differ only in the case of one letter, so
        /// only an exact-case comparison of KeyValue tells them apart.
        /// </summary>
        [EnumValueData(Name = "Reopened", KeyValue = "Reopened")]
        Reopened,

        [EnumValueData(Name = "Previous Budget", KeyValue = "PreviousBudget")]
        PreviousBudget,

        [EnumValueData(Name = "Obsolete", KeyValue = "Obsolete")]
        Obsolete,

        [EnumValueData(Name = "Incorrect Budget", KeyValue = "IncorrectBudget")]
        IncorrectBudget,

        [EnumValueData(Name = "Incorrect Freeboard", KeyValue = "IncorrectFreeboard")]
        IncorrectFreeboard,

        [EnumValueData(Name = "Incorrect Finance", KeyValue = "IncorrectFinance")]
        IncorrectFinance,

        /// <summary>
        /// The four Actuals members run from 61 to 64. ActualsOverAndPartial at 64 is its own
        /// value, not a combination of ActualsOverBudget (61) and ActualsPartial (62).
        /// </summary>
        [EnumValueData(Name = "Actuals Over Budget", KeyValue = "ActualsOverBudget")]
        ActualsOverBudget,

        [EnumValueData(Name = "Actuals Partial", KeyValue = "ActualsPartial")]
        ActualsPartial,

        [EnumValueData(Name = "Actuals Complete", KeyValue = "ActualsComplete")]
        ActualsComplete,

        [EnumValueData(Name = "Actuals Over And Partial", KeyValue = "ActualsOverAndPartial")]
        ActualsOverAndPartial,

        [EnumValueData(Name = "Returned", KeyValue = "Returned")]
        Returned,

        [EnumValueData(Name = "ReOpened", KeyValue = "ReOpened")]
        ReOpened,

        /// <summary>
        /// NotSpecified and NotCompleted use a Name without spaces, equal to the key, unlike
        /// NotSignedOff (8) or NotApplicable (9).
        /// </summary>
        [EnumValueData(Name = "NotSpecified", KeyValue = "NotSpecified")]
        NotSpecified,

        /// <summary>
        /// NotCompleted (68) is separate from MarkAsNotCompleted (39) and from YetToCompleted (24).
        /// </summary>
        [EnumValueData(Name = "NotCompleted", KeyValue = "NotCompleted")]
        NotCompleted,

        /// <summary>
        /// Highest value, 69. Adding members after it keeps all earlier integers fixed, whereas
        /// inserting above would shift them.
        /// </summary>
        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested
    }
}
