/*
 * Defines the crew status values as an enum in which EnumValueData gives each member a display
 * Name and a KeyValue that spells the member name exactly, underscores and letter case included.
 * No member has an explicit value, so the compiler numbers them from 0 (Active) in declaration
 * order. Reordering the list therefore shifts the stored integers but leaves the stored keys
 * alone. Many statuses appear more than once in different spellings or cases, each as its own
 * member with its own key. Keys that differ only in case stay distinct only where they are
 * compared case-sensitively.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Status.
    /// </summary>
    public enum CrewStatus
    {
        /// <summary>
        /// Active is 0 and is therefore also the value of default(CrewStatus). None, further down,
        /// is not zero.
        /// </summary>
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Slot", KeyValue = "Slot")]
        Slot,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        [EnumValueData(Name = "Changed", KeyValue = "Changed")]
        Changed,

        /// <summary>
        /// Leave, OnLeave, Onleave, ON_LEAVE and ON_VACATION are five separate members. The keys of
        /// OnLeave and Onleave differ only in the case of one letter.
        /// </summary>
        [EnumValueData(Name = "Leave", KeyValue = "Leave")]
        Leave,

        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training,

        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold,

        [EnumValueData(Name = "Transit", KeyValue = "Transit")]
        Transit,

        [EnumValueData(Name = "Current", KeyValue = "Current")]
        Current,

        [EnumValueData(Name = "Available", KeyValue = "Available")]
        Available,

        [EnumValueData(Name = "Assigned", KeyValue = "Assigned")]
        Assigned,

        /// <summary>
        /// OnBoard, Onboard and ONBOARD have the keys "OnBoard", "Onboard" and "ONBOARD", which
        /// differ only in case. OnBoardService, OnVessel and TemporaryOnBoard are further distinct
        /// members.
        /// </summary>
        [EnumValueData(Name = "On Board", KeyValue = "OnBoard")]
        OnBoard,

        [EnumValueData(Name = "Home", KeyValue = "Home")]
        Home,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Sign On", KeyValue = "SignOn")]
        SignOn,

        [EnumValueData(Name = "Re Sign On", KeyValue = "ReSignOn")]
        ReSignOn,

        [EnumValueData(Name = "Training Scheduled", KeyValue = "TrainingScheduled")]
        TrainingScheduled,

        [EnumValueData(Name = "In Transit", KeyValue = "InTransit")]
        InTransit,

        [EnumValueData(Name = "On Vessel", KeyValue = "OnVessel")]
        OnVessel,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        /// <summary>
        /// BerthExpired and BERTH_EXPIRED are two members; their display names "Berth Expired" and
        /// "BERTH EXPIRED" match apart from case.
        /// </summary>
        [EnumValueData(Name = "Berth Expired", KeyValue = "BerthExpired")]
        BerthExpired,

        [EnumValueData(Name = "On Leave", KeyValue = "OnLeave")]
        OnLeave,

        [EnumValueData(Name = "Onsigner Pre", KeyValue = "OnsignerPre")]
        OnsignerPre,

        /// <summary>
        /// TRAINING is separate from Training above, and TRN and TrainingScheduled are further
        /// members with their own keys.
        /// </summary>
        [EnumValueData(Name = "TRAINING", KeyValue = "TRAINING")]
        TRAINING,

        [EnumValueData(Name = "RESIGNED", KeyValue = "RESIGNED")]
        RESIGNED,

        /// <summary>
        /// TERMINATED and Terminated differ only in case, in member name, display name and key
        /// alike.
        /// </summary>
        [EnumValueData(Name = "TERMINATED", KeyValue = "TERMINATED")]
        TERMINATED,

        [EnumValueData(Name = "Successor", KeyValue = "Successor")]
        Successor,

        [EnumValueData(Name = "Going On Leave", KeyValue = "GoingOnLeave")]
        GoingOnLeave,

        [EnumValueData(Name = "Joined", KeyValue = "Joined")]
        Joined,

        [EnumValueData(Name = "Onleave", KeyValue = "Onleave")]
        Onleave,

        [EnumValueData(Name = "ON", KeyValue = "ON")]
        ON,

        [EnumValueData(Name = "TVL", KeyValue = "TVL")]
        TVL,

        [EnumValueData(Name = "TRN", KeyValue = "TRN")]
        TRN,

        [EnumValueData(Name = "ADD RELIEVER", KeyValue = "ADD_RELIEVER")]
        ADD_RELIEVER,

        [EnumValueData(Name = "Occupied", KeyValue = "Occupied")]
        Occupied,

        [EnumValueData(Name = "Vacant", KeyValue = "Vacant")]
        Vacant,

        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned,

        [EnumValueData(Name = "Riek", KeyValue = "Riek")]
        Riek,

        [EnumValueData(Name = "Unassigned", KeyValue = "Unassigned")]
        Unassigned,

        [EnumValueData(Name = "Signed", KeyValue = "Signed")]
        Signed,

        [EnumValueData(Name = "BERTH EXPIRED", KeyValue = "BERTH_EXPIRED")]
        BERTH_EXPIRED,

        [EnumValueData(Name = "Pending Sign On", KeyValue = "Pending_Sign_On")]
        Pending_Sign_On,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "On Board Service", KeyValue = "OnBoardService")]
        OnBoardService,

        [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
        Onboard,

        [EnumValueData(Name = "Onshore", KeyValue = "Onshore")]
        Onshore,

        [EnumValueData(Name = "Servingnotice", KeyValue = "Servingnotice")]
        Servingnotice,

        [EnumValueData(Name = "WORKING", KeyValue = "WORKING")]
        WORKING,

        [EnumValueData(Name = "RELIEVING", KeyValue = "RELIEVING")]
        RELIEVING,

        [EnumValueData(Name = "DISCONNECTING", KeyValue = "DISCONNECTING")]
        DISCONNECTING,

        [EnumValueData(Name = "REASSIGNED", KeyValue = "REASSIGNED")]
        REASSIGNED,

        [EnumValueData(Name = "REMOVING", KeyValue = "REMOVING")]
        REMOVING,

        [EnumValueData(Name = "Signed On Shore", KeyValue = "SignedOnShore")]
        SignedOnShore,

        [EnumValueData(Name = "ONBOARD", KeyValue = "ONBOARD")]
        ONBOARD,

        /// <summary>
        /// OVERLAP and Overlap, declared later, are another pair that differs only in case.
        /// </summary>
        [EnumValueData(Name = "OVERLAP", KeyValue = "OVERLAP")]
        OVERLAP,

        [EnumValueData(Name = "Approved Crew", KeyValue = "ApprovedCrew")]
        ApprovedCrew,

        [EnumValueData(Name = "Demoted Crew", KeyValue = "DemotedCrew")]
        DemotedCrew,

        [EnumValueData(Name = "Nested", KeyValue = "Nested")]
        Nested,

        [EnumValueData(Name = "Onboarded", KeyValue = "Onboarded")]
        Onboarded,

        [EnumValueData(Name = "Merchant Flight Booked", KeyValue = "MerchantFlightBooked")]
        MerchantFlightBooked,

        [EnumValueData(Name = "Merchant Visa Pending", KeyValue = "MerchantVisaPending")]
        MerchantVisaPending,

        [EnumValueData(Name = "Not Available", KeyValue = "NotAvailable")]
        NotAvailable,

        [EnumValueData(Name = "Agent Notified", KeyValue = "AgentNotified")]
        AgentNotified,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Terminated", KeyValue = "Terminated")]
        Terminated,

        [EnumValueData(Name = "NTBR", KeyValue = "NTBR")]
        NTBR,

        [EnumValueData(Name = "Ready For Sign On", KeyValue = "ReadyForSignOn")]
        ReadyForSignOn,

        [EnumValueData(Name = "ON VACATION", KeyValue = "ON_VACATION")]
        ON_VACATION,

        [EnumValueData(Name = "ON LEAVE", KeyValue = "ON_LEAVE")]
        ON_LEAVE,

        [EnumValueData(Name = "Contracted", KeyValue = "Contracted")]
        Contracted,

        [EnumValueData(Name = "Standby", KeyValue = "Standby")]
        Standby,

        [EnumValueData(Name = "Advanced", KeyValue = "Advanced")]
        Advanced,

        [EnumValueData(Name = "Not Certified", KeyValue = "NotCertified")]
        NotCertified,

        [EnumValueData(Name = "Ready for Joining", KeyValue = "Ready_for_Joining")]
        Ready_for_Joining,

        [EnumValueData(Name = "Temporary On Board", KeyValue = "TemporaryOnBoard")]
        TemporaryOnBoard,

        [EnumValueData(Name = "Deactivate", KeyValue = "Deactivate")]
        Deactivate,

        [EnumValueData(Name = "Nominated", KeyValue = "Nominated")]
        Nominated,

        [EnumValueData(Name = "Overlap", KeyValue = "Overlap")]
        Overlap,

        [EnumValueData(Name = "Reliever", KeyValue = "Reliever")]
        Reliever,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,

        /// <summary>
        /// InActive's display name is "In Active", but its key "InActive" has no space, following
        /// the rule that keys repeat member names.
        /// </summary>
        [EnumValueData(Name = "In Active", KeyValue = "InActive")]
        InActive,

        [EnumValueData(Name = "Historical", KeyValue = "Historical")]
        Historical,

        [EnumValueData(Name = "Ongoing", KeyValue = "Ongoing")]
        Ongoing,

        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        /// <summary>
        /// Confim is the last member. A new member appended after it takes the next integer and
        /// leaves all earlier values unchanged.
        /// </summary>
        [EnumValueData(Name = "Confim", KeyValue = "Confim")]
        Confim
    }
}
