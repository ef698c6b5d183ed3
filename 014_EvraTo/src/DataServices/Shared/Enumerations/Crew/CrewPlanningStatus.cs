/*
 * Lists the planning states a crew assignment can hold, each member tagged with an EnumValueData
 * whose KeyValue is the identifier and whose Name is a spaced form of it. No member has an
 * explicit value, so the compiler numbers them from 0 in declaration order: Approved is 0 and the
 * last, DSOb, is 199. Many states appear in more than one spelling or casing, such as Approved and
 * APPROVED, each with its own key and number. Adding members only at the end keeps every existing
 * number the same.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Planning Status.
    /// </summary>
    public enum CrewPlanningStatus
    {
        /// <summary>
        /// Approved is 0, which makes it the value of default(CrewPlanningStatus) and of any
        /// unassigned field of this type, even though None (111) and Unknown (64) exist further
        /// down.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Ready To Travel", KeyValue = "ReadyToTravel")]
        ReadyToTravel,

        /// <summary>
        /// The key keeps the underscore of the identifier while the Name replaces it with a space.
        /// Planned_Proposed, Re_Proposed, Fast_Track and MEDICAL_HOLD below do the same.
        /// </summary>
        [EnumValueData(Name = "Crewing Empty", KeyValue = "Crewing_Empty")]
        Crewing_Empty,

        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned,

        [EnumValueData(Name = "Planned Proposed", KeyValue = "Planned_Proposed")]
        Planned_Proposed,

        [EnumValueData(Name = "Proposed", KeyValue = "Proposed")]
        Proposed,

        /// <summary>
        /// Re_Proposed (6) and ReProposed (99) carry the same Name, Re Proposed, so the Name alone
        /// cannot tell them apart; only the key or the number does.
        /// </summary>
        [EnumValueData(Name = "Re Proposed", KeyValue = "Re_Proposed")]
        Re_Proposed,

        [EnumValueData(Name = "Ready", KeyValue = "Ready")]
        Ready,

        /// <summary>
        /// Cancelled is 8, while Canceled (100) and CANCELLED (176) are separate members with
        /// separate keys. CancelledByTPA (90) and CancelledService (134) are further distinct
        /// states.
        /// </summary>
        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        /// <summary>
        /// Disputed (9), Rejected (10) and Ready (7) each have an all-capitals twin near the end,
        /// DISPUTED (170), REJECTED (171) and READY (172), whose keys differ from theirs only by
        /// case.
        /// </summary>
        [EnumValueData(Name = "Disputed", KeyValue = "Disputed")]
        Disputed,

        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Shortlisted", KeyValue = "Shortlisted")]
        Shortlisted,

        [EnumValueData(Name = "Unconfirmed", KeyValue = "Unconfirmed")]
        Unconfirmed,

        [EnumValueData(Name = "Proposed To Candidate", KeyValue = "ProposedToCandidate")]
        ProposedToCandidate,

        /// <summary>
        /// Released is 14. Release (167), ReleasedService (135), ReleasedPlanning (147),
        /// RejoinReleased (116), SignOnReleased (117) and RELEASED (175) are each their own member
        /// and key.
        /// </summary>
        [EnumValueData(Name = "Released", KeyValue = "Released")]
        Released,

        [EnumValueData(Name = "Embark Scheduled", KeyValue = "EmbarkScheduled")]
        EmbarkScheduled,

        [EnumValueData(Name = "Disembark Scheduled", KeyValue = "DisembarkScheduled")]
        DisembarkScheduled,

        [EnumValueData(Name = "Mobilized", KeyValue = "Mobilized")]
        Mobilized,

        [EnumValueData(Name = "Travelling", KeyValue = "Travelling")]
        Travelling,

        [EnumValueData(Name = "Guarantee", KeyValue = "Guarantee")]
        Guarantee,

        /// <summary>
        /// The Name splits before Assigned only, giving D Assigned.
        /// </summary>
        [EnumValueData(Name = "D Assigned", KeyValue = "DAssigned")]
        DAssigned,

        [EnumValueData(Name = "Joined", KeyValue = "Joined")]
        Joined,

        /// <summary>
        /// Transferred (22) and Transfer (137) are distinct members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Transferred", KeyValue = "Transferred")]
        Transferred,

        [EnumValueData(Name = "Replaced", KeyValue = "Replaced")]
        Replaced,

        [EnumValueData(Name = "Rejoin", KeyValue = "Rejoin")]
        Rejoin,

        /// <summary>
        /// Pending is 25, and PendingForCrew is a separate member at 66.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Ship Planned", KeyValue = "ShipPlanned")]
        ShipPlanned,

        [EnumValueData(Name = "Pre Signed", KeyValue = "PreSigned")]
        PreSigned,

        [EnumValueData(Name = "Crew Out", KeyValue = "CrewOut")]
        CrewOut,

        [EnumValueData(Name = "Confirmed", KeyValue = "Confirmed")]
        Confirmed,

        [EnumValueData(Name = "Gangway", KeyValue = "Gangway")]
        Gangway,

        [EnumValueData(Name = "Actual", KeyValue = "Actual")]
        Actual,

        [EnumValueData(Name = "Optimiser Planned", KeyValue = "OptimiserPlanned")]
        OptimiserPlanned,

        [EnumValueData(Name = "Optimiser Unplanned", KeyValue = "OptimiserUnplanned")]
        OptimiserUnplanned,

        [EnumValueData(Name = "Extended To Another Vessel", KeyValue = "ExtendedToAnotherVessel")]
        ExtendedToAnotherVessel,

        [EnumValueData(Name = "Signed On", KeyValue = "SignedOn")]
        SignedOn,

        [EnumValueData(Name = "Signed Off", KeyValue = "SignedOff")]
        SignedOff,

        [EnumValueData(Name = "Trainer Course Not Approved", KeyValue = "TrainerCourseNotApproved")]
        TrainerCourseNotApproved,

        [EnumValueData(Name = "Sign On Report", KeyValue = "SignOnReport")]
        SignOnReport,

        [EnumValueData(Name = "Prospective", KeyValue = "Prospective")]
        Prospective,

        /// <summary>
        /// TBA has the same text in its Name and its key. TBASlotVacant (51) is a different member,
        /// so a prefix match on TBA would catch both.
        /// </summary>
        [EnumValueData(Name = "TBA", KeyValue = "TBA")]
        TBA,

        [EnumValueData(Name = "Must Fly", KeyValue = "MustFly")]
        MustFly,

        [EnumValueData(Name = "Crew Flown To Onsigners", KeyValue = "CrewFlownToOnsigners")]
        CrewFlownToOnsigners,

        [EnumValueData(Name = "Standby", KeyValue = "Standby")]
        Standby,

        [EnumValueData(Name = "Provisional", KeyValue = "Provisional")]
        Provisional,

        [EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
        OnHold,

        [EnumValueData(Name = "Offsigners At Port Of Sign", KeyValue = "OffsignersAtPortOfSign")]
        OffsignersAtPortOfSign,

        [EnumValueData(Name = "Pre Booked", KeyValue = "PreBooked")]
        PreBooked,

        [EnumValueData(Name = "Linkup", KeyValue = "Linkup")]
        Linkup,

        /// <summary>
        /// Sick (49) is one of four sickness members, with SickAtHome (122), SickInBase (127) and
        /// LongTermSick (128), each with its own key.
        /// </summary>
        [EnumValueData(Name = "Sick", KeyValue = "Sick")]
        Sick,

        [EnumValueData(Name = "Signed", KeyValue = "Signed")]
        Signed,

        [EnumValueData(Name = "TBA Slot Vacant", KeyValue = "TBASlotVacant")]
        TBASlotVacant,

        [EnumValueData(Name = "Relieved", KeyValue = "Relieved")]
        Relieved,

        [EnumValueData(Name = "Not Replaced", KeyValue = "NotReplaced")]
        NotReplaced,

        [EnumValueData(Name = "Mobilizing", KeyValue = "Mobilizing")]
        Mobilizing,

        /// <summary>
        /// Onsigner (55) uses a lower-case s in both its Name and its key, as do CancelOnsigner
        /// (79) and OnsignerPlanned (81).
        /// </summary>
        [EnumValueData(Name = "Onsigner", KeyValue = "Onsigner")]
        Onsigner,

        [EnumValueData(Name = "Sendhome", KeyValue = "Sendhome")]
        Sendhome,

        [EnumValueData(Name = "Signingoff", KeyValue = "Signingoff")]
        Signingoff,

        [EnumValueData(Name = "Repatriation At Destination", KeyValue = "RepatriationAtDestination")]
        RepatriationAtDestination,

        /// <summary>
        /// OnLeave (59) and Onleave (76) have keys that differ only in the case of the L, with the
        /// Names On Leave and Onleave, so a case-insensitive key comparison would not separate
        /// them.
        /// </summary>
        [EnumValueData(Name = "On Leave", KeyValue = "OnLeave")]
        OnLeave,

        [EnumValueData(Name = "No Relief Requested", KeyValue = "NoReliefRequested")]
        NoReliefRequested,

        [EnumValueData(Name = "Weeks Leaving Planed", KeyValue = "WeeksLeavingPlaned")]
        WeeksLeavingPlaned,

        [EnumValueData(Name = "To Be Review", KeyValue = "ToBeReview")]
        ToBeReview,

        [EnumValueData(Name = "Pre Approved", KeyValue = "PreApproved")]
        PreApproved,

        /// <summary>
        /// Unknown is 64, not 0, so a value that was never set reads as Approved rather than
        /// Unknown.
        /// </summary>
        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown,

        [EnumValueData(Name = "Verified And Accepted Final Cost", KeyValue = "VerifiedAndAcceptedFinalCost")]
        VerifiedAndAcceptedFinalCost,

        [EnumValueData(Name = "Pending For Crew", KeyValue = "PendingForCrew")]
        PendingForCrew,

        [EnumValueData(Name = "Pre Sign", KeyValue = "PreSign")]
        PreSign,

        [EnumValueData(Name = "Post Sign", KeyValue = "PostSign")]
        PostSign,

        [EnumValueData(Name = "Tentative Planned", KeyValue = "TentativePlanned")]
        TentativePlanned,

        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Migration Planning", KeyValue = "MigrationPlanning")]
        MigrationPlanning,

        [EnumValueData(Name = "Approved Leave", KeyValue = "ApprovedLeave")]
        ApprovedLeave,

        /// <summary>
        /// Onboard (73) and OnBoard (142) also differ only by case in their keys, while their Names
        /// are Onboard and On Board.
        /// </summary>
        [EnumValueData(Name = "Onboard", KeyValue = "Onboard")]
        Onboard,

        [EnumValueData(Name = "Offboard", KeyValue = "Offboard")]
        Offboard,

        [EnumValueData(Name = "Offsigner", KeyValue = "Offsigner")]
        Offsigner,

        [EnumValueData(Name = "Onleave", KeyValue = "Onleave")]
        Onleave,

        [EnumValueData(Name = "Offleave", KeyValue = "Offleave")]
        Offleave,

        [EnumValueData(Name = "On Leaved After On Signer", KeyValue = "OnLeavedAfterOnSigner")]
        OnLeavedAfterOnSigner,

        [EnumValueData(Name = "Cancel Onsigner", KeyValue = "CancelOnsigner")]
        CancelOnsigner,

        [EnumValueData(Name = "Cancel Onleave", KeyValue = "CancelOnleave")]
        CancelOnleave,

        [EnumValueData(Name = "Onsigner Planned", KeyValue = "OnsignerPlanned")]
        OnsignerPlanned,

        [EnumValueData(Name = "Offsigner Planned", KeyValue = "OffsignerPlanned")]
        OffsignerPlanned,

        [EnumValueData(Name = "Available", KeyValue = "Available")]
        Available,

        [EnumValueData(Name = "Projected", KeyValue = "Projected")]
        Projected,

        [EnumValueData(Name = "Replacement Need", KeyValue = "ReplacementNeed")]
        ReplacementNeed,

        [EnumValueData(Name = "Under Training", KeyValue = "UnderTraining")]
        UnderTraining,

        [EnumValueData(Name = "Ready For Sign Off", KeyValue = "ReadyForSignOff")]
        ReadyForSignOff,

        [EnumValueData(Name = "Extend", KeyValue = "Extend")]
        Extend,

        [EnumValueData(Name = "Not Sign Off", KeyValue = "NotSignOff")]
        NotSignOff,

        [EnumValueData(Name = "Cancelled By TPA", KeyValue = "CancelledByTPA")]
        CancelledByTPA,

        /// <summary>
        /// APPROVED begins a run of upper-case members from 91 to 95. APPROVED and PLANNED (93)
        /// repeat Approved (0) and Planned (3) apart from case, yet hold different numbers.
        /// </summary>
        [EnumValueData(Name = "APPROVED", KeyValue = "APPROVED")]
        APPROVED,

        [EnumValueData(Name = "MEDICAL HOLD", KeyValue = "MEDICAL_HOLD")]
        MEDICAL_HOLD,

        [EnumValueData(Name = "PLANNED", KeyValue = "PLANNED")]
        PLANNED,

        /// <summary>
        /// PLANNEDREAD has a Name identical to its key, with no space inserted.
        /// </summary>
        [EnumValueData(Name = "PLANNEDREAD", KeyValue = "PLANNEDREAD")]
        PLANNEDREAD,

        [EnumValueData(Name = "COP", KeyValue = "COP")]
        COP,

        [EnumValueData(Name = "Sign On Approved", KeyValue = "SignOnApproved")]
        SignOnApproved,

        [EnumValueData(Name = "Sign On Ready", KeyValue = "SignOnReady")]
        SignOnReady,

        [EnumValueData(Name = "Reliever Referral Sent", KeyValue = "RelieverReferralSent")]
        RelieverReferralSent,

        [EnumValueData(Name = "Re Proposed", KeyValue = "ReProposed")]
        ReProposed,

        [EnumValueData(Name = "Canceled", KeyValue = "Canceled")]
        Canceled,

        /// <summary>
        /// NotRequired is 101, and RelieverNotRequired (114) is separate from it. The next member,
        /// ReliverRequired (102), has its key spelled exactly as its identifier, and a key lookup
        /// must use that spelling.
        /// </summary>
        [EnumValueData(Name = "Not Required", KeyValue = "NotRequired")]
        NotRequired,

        [EnumValueData(Name = "Reliver Required", KeyValue = "ReliverRequired")]
        ReliverRequired,

        [EnumValueData(Name = "Tentative", KeyValue = "Tentative")]
        Tentative,

        [EnumValueData(Name = "Not Joined", KeyValue = "NotJoined")]
        NotJoined,

        [EnumValueData(Name = "Disembarked", KeyValue = "Disembarked")]
        Disembarked,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Recalled", KeyValue = "Recalled")]
        Recalled,

        [EnumValueData(Name = "Locked", KeyValue = "Locked")]
        Locked,

        [EnumValueData(Name = "Fast Track", KeyValue = "Fast_Track")]
        Fast_Track,

        [EnumValueData(Name = "Slot Found", KeyValue = "SlotFound")]
        SlotFound,

        /// <summary>
        /// None is 111 and has no special place in the numbering; the zero value belongs to
        /// Approved.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,

        [EnumValueData(Name = "To Be Relieved By Joining", KeyValue = "ToBeRelievedByJoining")]
        ToBeRelievedByJoining,

        [EnumValueData(Name = "Final Handover", KeyValue = "FinalHandover")]
        FinalHandover,

        [EnumValueData(Name = "Reliever Not Required", KeyValue = "RelieverNotRequired")]
        RelieverNotRequired,

        [EnumValueData(Name = "Backup", KeyValue = "Backup")]
        Backup,

        [EnumValueData(Name = "Rejoin Released", KeyValue = "RejoinReleased")]
        RejoinReleased,

        [EnumValueData(Name = "Sign On Released", KeyValue = "SignOnReleased")]
        SignOnReleased,

        [EnumValueData(Name = "Swap", KeyValue = "Swap")]
        Swap,

        [EnumValueData(Name = "Signoff Planned", KeyValue = "SignoffPlanned")]
        SignoffPlanned,

        /// <summary>
        /// RelieverAtBase (120) and RelieverAtHome (121) are separate from Reliever (188),
        /// Relieving (166) and Relieved (52).
        /// </summary>
        [EnumValueData(Name = "Reliever At Base", KeyValue = "RelieverAtBase")]
        RelieverAtBase,

        [EnumValueData(Name = "Reliever At Home", KeyValue = "RelieverAtHome")]
        RelieverAtHome,

        [EnumValueData(Name = "Sick At Home", KeyValue = "SickAtHome")]
        SickAtHome,

        [EnumValueData(Name = "Reserve", KeyValue = "Reserve")]
        Reserve,

        [EnumValueData(Name = "Absence", KeyValue = "Absence")]
        Absence,

        [EnumValueData(Name = "Vacation", KeyValue = "Vacation")]
        Vacation,

        [EnumValueData(Name = "On Study Leave", KeyValue = "OnStudyLeave")]
        OnStudyLeave,

        [EnumValueData(Name = "Sick In Base", KeyValue = "SickInBase")]
        SickInBase,

        [EnumValueData(Name = "Long Term Sick", KeyValue = "LongTermSick")]
        LongTermSick,

        [EnumValueData(Name = "On Sign Off Passage Required", KeyValue = "OnSignOffPassageRequired")]
        OnSignOffPassageRequired,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Terminated", KeyValue = "Terminated")]
        Terminated,

        [EnumValueData(Name = "Delegated", KeyValue = "Delegated")]
        Delegated,

        [EnumValueData(Name = "Reservation", KeyValue = "Reservation")]
        Reservation,

        [EnumValueData(Name = "Cancelled Service", KeyValue = "CancelledService")]
        CancelledService,

        [EnumValueData(Name = "Released Service", KeyValue = "ReleasedService")]
        ReleasedService,

        [EnumValueData(Name = "Rejected Service", KeyValue = "RejectedService")]
        RejectedService,

        [EnumValueData(Name = "Transfer", KeyValue = "Transfer")]
        Transfer,

        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training,

        [EnumValueData(Name = "Identified Slot", KeyValue = "IdentifiedSlot")]
        IdentifiedSlot,

        [EnumValueData(Name = "Endorsed", KeyValue = "Endorsed")]
        Endorsed,

        [EnumValueData(Name = "Reserved", KeyValue = "Reserved")]
        Reserved,

        [EnumValueData(Name = "On Board", KeyValue = "OnBoard")]
        OnBoard,

        [EnumValueData(Name = "Declined", KeyValue = "Declined")]
        Declined,

        [EnumValueData(Name = "Not Planned", KeyValue = "NotPlanned")]
        NotPlanned,

        [EnumValueData(Name = "Rejected Planning", KeyValue = "RejectedPlanning")]
        RejectedPlanning,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "AwaitingApproval")]
        AwaitingApproval,

        [EnumValueData(Name = "Released Planning", KeyValue = "ReleasedPlanning")]
        ReleasedPlanning,

        [EnumValueData(Name = "Client Planning", KeyValue = "ClientPlanning")]
        ClientPlanning,

        [EnumValueData(Name = "Client Approval", KeyValue = "ClientApproval")]
        ClientApproval,

        [EnumValueData(Name = "Client Rejection", KeyValue = "ClientRejection")]
        ClientRejection,

        /// <summary>
        /// Temporary is 151 here, while CrewEmploymentType.Temporary is 2. The shared key string
        /// does not make the two values interchangeable as numbers.
        /// </summary>
        [EnumValueData(Name = "Temporary", KeyValue = "Temporary")]
        Temporary,

        /// <summary>
        /// Recruittment (152) and RecruitmentPlanned (177) are spelled differently in their keys,
        /// so neither key is a prefix of the other.
        /// </summary>
        [EnumValueData(Name = "Recruittment", KeyValue = "Recruittment")]
        Recruittment,

        /// <summary>
        /// L through R take the values 153 to 162, and each has a Name and a key equal to its
        /// single letter.
        /// </summary>
        [EnumValueData(Name = "L", KeyValue = "L")]
        L,

        [EnumValueData(Name = "P", KeyValue = "P")]
        P,

        [EnumValueData(Name = "O", KeyValue = "O")]
        O,

        [EnumValueData(Name = "A", KeyValue = "A")]
        A,

        [EnumValueData(Name = "N", KeyValue = "N")]
        N,

        [EnumValueData(Name = "E", KeyValue = "E")]
        E,

        [EnumValueData(Name = "C", KeyValue = "C")]
        C,

        [EnumValueData(Name = "X", KeyValue = "X")]
        X,

        [EnumValueData(Name = "I", KeyValue = "I")]
        I,

        [EnumValueData(Name = "R", KeyValue = "R")]
        R,

        [EnumValueData(Name = "Joining", KeyValue = "Joining")]
        Joining,

        [EnumValueData(Name = "Flying To Join", KeyValue = "FlyingToJoin")]
        FlyingToJoin,

        [EnumValueData(Name = "Contracted", KeyValue = "Contracted")]
        Contracted,

        [EnumValueData(Name = "Relieving", KeyValue = "Relieving")]
        Relieving,

        [EnumValueData(Name = "Release", KeyValue = "Release")]
        Release,

        [EnumValueData(Name = "Optional Sign Off", KeyValue = "OptionalSignOff")]
        OptionalSignOff,

        [EnumValueData(Name = "Required Sign On", KeyValue = "RequiredSignOn")]
        RequiredSignOn,

        /// <summary>
        /// DISPUTED, REJECTED, READY, PROPOSED, OFFEREDTOVESSEL, RELEASED and CANCELLED occupy 170
        /// to 176. All but OFFEREDTOVESSEL mirror earlier mixed-case members, yet each keeps its
        /// own value and key.
        /// </summary>
        [EnumValueData(Name = "DISPUTED", KeyValue = "DISPUTED")]
        DISPUTED,

        [EnumValueData(Name = "REJECTED", KeyValue = "REJECTED")]
        REJECTED,

        [EnumValueData(Name = "READY", KeyValue = "READY")]
        READY,

        [EnumValueData(Name = "PROPOSED", KeyValue = "PROPOSED")]
        PROPOSED,

        [EnumValueData(Name = "OFFEREDTOVESSEL", KeyValue = "OFFEREDTOVESSEL")]
        OFFEREDTOVESSEL,

        [EnumValueData(Name = "RELEASED", KeyValue = "RELEASED")]
        RELEASED,

        [EnumValueData(Name = "CANCELLED", KeyValue = "CANCELLED")]
        CANCELLED,

        [EnumValueData(Name = "Recruitment Planned", KeyValue = "RecruitmentPlanned")]
        RecruitmentPlanned,

        /// <summary>
        /// Plan (178), PlanProposed (181) and PlanProposedAccepted (182) are distinct from Planned
        /// (3) and Planned_Proposed (4).
        /// </summary>
        [EnumValueData(Name = "Plan", KeyValue = "Plan")]
        Plan,

        [EnumValueData(Name = "Waitlisted", KeyValue = "Waitlisted")]
        Waitlisted,

        [EnumValueData(Name = "Ready For Review", KeyValue = "ReadyForReview")]
        ReadyForReview,

        [EnumValueData(Name = "Plan Proposed", KeyValue = "PlanProposed")]
        PlanProposed,

        [EnumValueData(Name = "Plan Proposed Accepted", KeyValue = "PlanProposedAccepted")]
        PlanProposedAccepted,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        [EnumValueData(Name = "Fixed", KeyValue = "Fixed")]
        Fixed,

        [EnumValueData(Name = "Sourcing", KeyValue = "Sourcing")]
        Sourcing,

        /// <summary>
        /// NotRecommended is 186 here with the key NotRecommended, while
        /// CrewInterviewOutcomeType.NotRecommended is 1 with the key 1, so casting the number
        /// between the two types does not carry the meaning across.
        /// </summary>
        [EnumValueData(Name = "Not Recommended", KeyValue = "NotRecommended")]
        NotRecommended,

        [EnumValueData(Name = "ACTING", KeyValue = "ACTING")]
        ACTING,

        [EnumValueData(Name = "Reliever", KeyValue = "Reliever")]
        Reliever,

        [EnumValueData(Name = "Reassigned", KeyValue = "Reassigned")]
        Reassigned,

        [EnumValueData(Name = "Ongoing", KeyValue = "Ongoing")]
        Ongoing,

        /// <summary>
        /// Warn through Reqd take 191 to 198, and each has a Name identical to its key.
        /// </summary>
        [EnumValueData(Name = "Warn", KeyValue = "Warn")]
        Warn,

        [EnumValueData(Name = "Notc", KeyValue = "Notc")]
        Notc,

        [EnumValueData(Name = "Actn", KeyValue = "Actn")]
        Actn,

        [EnumValueData(Name = "Prpd", KeyValue = "Prpd")]
        Prpd,

        [EnumValueData(Name = "Fill", KeyValue = "Fill")]
        Fill,

        [EnumValueData(Name = "Actv", KeyValue = "Actv")]
        Actv,

        [EnumValueData(Name = "Paid", KeyValue = "Paid")]
        Paid,

        [EnumValueData(Name = "Reqd", KeyValue = "Reqd")]
        Reqd,

        /// <summary>
        /// DSOb is the last member at 199, with the Name DS Ob. A state appended after it takes 200
        /// and leaves every earlier number as it was.
        /// </summary>
        [EnumValueData(Name = "DS Ob", KeyValue = "DSOb")]
        DSOb
    }
}
