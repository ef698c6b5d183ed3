/*
 * Fifteen optimiser locking states, each with a spaced display Name and a KeyValue equal to its
 * identifier. Values are implicit, from Locked = 0 to Confirmed = 14.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Optimiser Locking Status.
    /// </summary>
    public enum OptimiserLockingStatus
    {
        [EnumValueData(Name = "Locked", KeyValue = "Locked")]
        Locked,

        /// <summary>
        /// The key "isLocked" starts with a lower-case letter, unlike every other key here.
        /// </summary>
        [EnumValueData(Name = "is Locked", KeyValue = "isLocked")]
        isLocked,

        /// <summary>
        /// LOCKED (2) differs from Locked (0) only by case.
        /// </summary>
        [EnumValueData(Name = "LOCKED", KeyValue = "LOCKED")]
        LOCKED,

        [EnumValueData(Name = "Select Signer", KeyValue = "SelectSigner")]
        SelectSigner,

        [EnumValueData(Name = "Under Review", KeyValue = "UnderReview")]
        UnderReview,

        [EnumValueData(Name = "In Process", KeyValue = "InProcess")]
        InProcess,

        [EnumValueData(Name = "Optimiser Running Status", KeyValue = "OptimiserRunningStatus")]
        OptimiserRunningStatus,

        /// <summary>
        /// UNDER_REVIEW (8) is a member apart from UnderReview (4), and InProcess (5) apart from
        /// Inprogress (12).
        /// </summary>
        [EnumValueData(Name = "BUSY", KeyValue = "BUSY")]
        BUSY,

        [EnumValueData(Name = "UNDER REVIEW", KeyValue = "UNDER_REVIEW")]
        UNDER_REVIEW,

        [EnumValueData(Name = "Lock", KeyValue = "Lock")]
        Lock,

        [EnumValueData(Name = "Review Request", KeyValue = "ReviewRequest")]
        ReviewRequest,

        [EnumValueData(Name = "DISABLED", KeyValue = "DISABLED")]
        DISABLED,

        [EnumValueData(Name = "Inprogress", KeyValue = "Inprogress")]
        Inprogress,

        [EnumValueData(Name = "Solution Exists", KeyValue = "SolutionExists")]
        SolutionExists,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed
    }
}
