/*
 * Lists 200 MOC statuses, each tagged with an EnumValueData display Name and a KeyValue. Values
 * are implicit, running from 0 for Submitted to 199 for OfficeRejected in declaration order, so
 * adding or moving a member renumbers everything after it. Many states appear in several spellings
 * or letter cases, and each spelling is its own member with its own key and value. Most keys
 * repeat the member name exactly, keeping any underscores, while the Names put spaces between
 * words.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The MOC Status.
    /// </summary>
    public enum MOCStatus
    {
        /// <summary>
        /// Submitted is value 0, so an unset MOCStatus field reads as Submitted.
        /// </summary>
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,

        [EnumValueData(Name = "With Issuing Auth", KeyValue = "WithIssuingAuth")]
        WithIssuingAuth,

        /// <summary>
        /// Approved (2) differs from APPROVED (162) only in case; Enum.Parse without ignoreCase and
        /// a case-sensitive key match keep them apart.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        /// <summary>
        /// ApprovedwithConditions (3) is a separate member from ConditionalApproval (180), with its
        /// own key.
        /// </summary>
        [EnumValueData(Name = "Approvedwith Conditions", KeyValue = "ApprovedwithConditions")]
        ApprovedwithConditions,

        [EnumValueData(Name = "Endorsed", KeyValue = "Endorsed")]
        Endorsed,

        /// <summary>
        /// Rejected (5), Reject (47) and REJECTED (155) are three members; only Rejected and
        /// REJECTED differ purely in case.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Renewed", KeyValue = "Renewed")]
        Renewed,

        /// <summary>
        /// FinalApproveAuthority (7) is distinct from the later PendingFinalApproval (44) and
        /// FinalApprovalPending (171).
        /// </summary>
        [EnumValueData(Name = "Final Approve Authority", KeyValue = "FinalApproveAuthority")]
        FinalApproveAuthority,

        [EnumValueData(Name = "Approval Pending", KeyValue = "ApprovalPending")]
        ApprovalPending,

        /// <summary>
        /// RequestForChange (9) and MOCRequestForChange (187) are separate members with separate
        /// keys.
        /// </summary>
        [EnumValueData(Name = "Request For Change", KeyValue = "RequestForChange")]
        RequestForChange,

        /// <summary>
        /// MOCCreated (10) and MOCreated (74) are distinct members whose keys differ by one letter,
        /// so neither lookup finds the other.
        /// </summary>
        [EnumValueData(Name = "MOC Created", KeyValue = "MOCCreated")]
        MOCCreated,

        [EnumValueData(Name = "MOC Updated", KeyValue = "MOCUpdated")]
        MOCUpdated,

        /// <summary>
        /// Task states TaskUpdated (12), TaskClosed (15), TaskCancelled (16), TaskReOpened (17) and
        /// TaskEscalated (19) are interleaved with MOC states, so no single numeric range selects
        /// only the task members.
        /// </summary>
        [EnumValueData(Name = "Task Updated", KeyValue = "TaskUpdated")]
        TaskUpdated,

        [EnumValueData(Name = "MOC Approved By Approval Authority", KeyValue = "MOCApprovedByApprovalAuthority")]
        MOCApprovedByApprovalAuthority,

        [EnumValueData(Name = "Approved MOC Closed", KeyValue = "ApprovedMOCClosed")]
        ApprovedMOCClosed,

        [EnumValueData(Name = "Task Closed", KeyValue = "TaskClosed")]
        TaskClosed,

        [EnumValueData(Name = "Task Cancelled", KeyValue = "TaskCancelled")]
        TaskCancelled,

        [EnumValueData(Name = "Task Re Opened", KeyValue = "TaskReOpened")]
        TaskReOpened,

        [EnumValueData(Name = "MOC Re Opened", KeyValue = "MOCReOpened")]
        MOCReOpened,

        [EnumValueData(Name = "Task Escalated", KeyValue = "TaskEscalated")]
        TaskEscalated,

        /// <summary>
        /// NotApprovedMOCClosed (20), NotApprovedMOCRejected (21) and NotApprovedMOCCancelled (22)
        /// are consecutive, and ApprovedMOCClosed at 14 is separate from the first of them.
        /// </summary>
        [EnumValueData(Name = "Not Approved MOC Closed", KeyValue = "NotApprovedMOCClosed")]
        NotApprovedMOCClosed,

        [EnumValueData(Name = "Not Approved MOC Rejected", KeyValue = "NotApprovedMOCRejected")]
        NotApprovedMOCRejected,

        [EnumValueData(Name = "Not Approved MOC Cancelled", KeyValue = "NotApprovedMOCCancelled")]
        NotApprovedMOCCancelled,

        /// <summary>
        /// Each _Returned member keeps its underscores in the KeyValue and replaces them with
        /// spaces in the Name; ToString also returns the underscored identifier.
        /// </summary>
        [EnumValueData(Name = "Approved Returned", KeyValue = "Approved_Returned")]
        Approved_Returned,

        /// <summary>
        /// For Completed, In_Progress and Overdue, the _Returned member is exactly one above the
        /// plain one (24/25, 26/27, 28/29), but Approved_Returned (23) is not next to Approved (2),
        /// so no arithmetic rule maps one to the other.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Completed Returned", KeyValue = "Completed_Returned")]
        Completed_Returned,

        /// <summary>
        /// In_Progress (26) shares its Name, In Progress, with InProgress (69), so the Name alone
        /// cannot tell them apart; IN_PROGRESS (39) is a third member.
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "In_Progress")]
        In_Progress,

        [EnumValueData(Name = "In Progress Returned", KeyValue = "In_Progress_Returned")]
        In_Progress_Returned,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Overdue Returned", KeyValue = "Overdue_Returned")]
        Overdue_Returned,

        /// <summary>
        /// Rejected_Returned (30) and Draft_Returned (31) have no neighbouring plain form; Draft is
        /// 33 and Rejected is 5.
        /// </summary>
        [EnumValueData(Name = "Rejected Returned", KeyValue = "Rejected_Returned")]
        Rejected_Returned,

        [EnumValueData(Name = "Draft Returned", KeyValue = "Draft_Returned")]
        Draft_Returned,

        /// <summary>
        /// Returned_For_Draft (32) and Draft_Returned (31) are distinct members with distinct keys,
        /// although they use the same two words.
        /// </summary>
        [EnumValueData(Name = "Returned For Draft", KeyValue = "Returned_For_Draft")]
        Returned_For_Draft,

        /// <summary>
        /// Draft (33), Draft2 (85) and DRAFT (149) are three separate members.
        /// </summary>
        [EnumValueData(Name = "Draft", KeyValue = "Draft")]
        Draft,

        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,

        /// <summary>
        /// SendForReview (35), PendingReview (75) and MOCSubmittedForReview (142) are separate
        /// members, so a check for one review state does not catch the others.
        /// </summary>
        [EnumValueData(Name = "Send For Review", KeyValue = "SendForReview")]
        SendForReview,

        [EnumValueData(Name = "Close Approved", KeyValue = "CloseApproved")]
        CloseApproved,

        [EnumValueData(Name = "Submitted For Approval", KeyValue = "SubmittedForApproval")]
        SubmittedForApproval,

        /// <summary>
        /// ReturnedToOriginator (38) has no numeric relation to the _Returned members at 23 to 32.
        /// </summary>
        [EnumValueData(Name = "Returned To Originator", KeyValue = "ReturnedToOriginator")]
        ReturnedToOriginator,

        [EnumValueData(Name = "IN PROGRESS", KeyValue = "IN_PROGRESS")]
        IN_PROGRESS,

        [EnumValueData(Name = "Final Document Approved", KeyValue = "FinalDocumentApproved")]
        FinalDocumentApproved,

        /// <summary>
        /// MOC_APPROVED (41) and MOC_REJECTED (42) keep underscores in their keys; the similarly
        /// worded MOCApprovedByApprovalAuthority is 13.
        /// </summary>
        [EnumValueData(Name = "MOC APPROVED", KeyValue = "MOC_APPROVED")]
        MOC_APPROVED,

        [EnumValueData(Name = "MOC REJECTED", KeyValue = "MOC_REJECTED")]
        MOC_REJECTED,

        [EnumValueData(Name = "Partial Approved", KeyValue = "PartialApproved")]
        PartialApproved,

        [EnumValueData(Name = "Pending Final Approval", KeyValue = "PendingFinalApproval")]
        PendingFinalApproval,

        /// <summary>
        /// Reopened (45) is one of several reopen spellings: MOCReOpened (18), Reopen (48),
        /// ReOpened (59), REOPENED (154) and ReOpen (174) each have their own key and value.
        /// </summary>
        [EnumValueData(Name = "Reopened", KeyValue = "Reopened")]
        Reopened,

        /// <summary>
        /// Closed (46), Close (56), CLOSED (157) and MocClosed (159) are distinct members, so a
        /// comparison against one of them does not match the others.
        /// </summary>
        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Reject", KeyValue = "Reject")]
        Reject,

        [EnumValueData(Name = "Reopen", KeyValue = "Reopen")]
        Reopen,

        [EnumValueData(Name = "Approved Completed", KeyValue = "ApprovedCompleted")]
        ApprovedCompleted,

        [EnumValueData(Name = "Modified", KeyValue = "Modified")]
        Modified,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        /// <summary>
        /// Cancel (52), Cancelled (60), Canceled (90), CANCELED (151) and CANCELLED (156) are five
        /// separate members; both spellings also appear in upper case.
        /// </summary>
        [EnumValueData(Name = "Cancel", KeyValue = "Cancel")]
        Cancel,

        /// <summary>
        /// Deleted (53) and DELETED (89) differ only in case, as do Open (91) and OPEN (88).
        /// </summary>
        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted,

        [EnumValueData(Name = "Account In Approval", KeyValue = "AccountInApproval")]
        AccountInApproval,

        [EnumValueData(Name = "Change Rejected", KeyValue = "ChangeRejected")]
        ChangeRejected,

        [EnumValueData(Name = "Close", KeyValue = "Close")]
        Close,

        [EnumValueData(Name = "Inactive Status", KeyValue = "InactiveStatus")]
        InactiveStatus,

        [EnumValueData(Name = "Additional Implementation Required", KeyValue = "AdditionalImplementationRequired")]
        AdditionalImplementationRequired,

        [EnumValueData(Name = "Re Opened", KeyValue = "ReOpened")]
        ReOpened,

        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,

        /// <summary>
        /// RejectionApproved (61) is distinct from ChangeRejected (55) and from
        /// EscalationForLevelCrossedRejected at 65.
        /// </summary>
        [EnumValueData(Name = "Rejection Approved", KeyValue = "RejectionApproved")]
        RejectionApproved,

        /// <summary>
        /// The four escalation members run consecutively from EscalationProgress (62) to
        /// EscalationForLevelCrossedRejected (65); other escalation states such as TaskEscalated
        /// (19) and PendingEscalationReview (169) sit elsewhere.
        /// </summary>
        [EnumValueData(Name = "Escalation Progress", KeyValue = "EscalationProgress")]
        EscalationProgress,

        [EnumValueData(Name = "Escalation Level Crossed Progress", KeyValue = "EscalationLevelCrossedProgress")]
        EscalationLevelCrossedProgress,

        [EnumValueData(Name = "Escalation For Level Crossed Approved", KeyValue = "EscalationForLevelCrossedApproved")]
        EscalationForLevelCrossedApproved,

        [EnumValueData(Name = "Escalation For Level Crossed Rejected", KeyValue = "EscalationForLevelCrossedRejected")]
        EscalationForLevelCrossedRejected,

        /// <summary>
        /// NotStarted is 66 here and 26 in JobStatus, so a stored number from one enum cannot be
        /// read as the other.
        /// </summary>
        [EnumValueData(Name = "Not Started", KeyValue = "NotStarted")]
        NotStarted,

        [EnumValueData(Name = "Verification Pending", KeyValue = "VerificationPending")]
        VerificationPending,

        [EnumValueData(Name = "Ready", KeyValue = "Ready")]
        Ready,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        /// <summary>
        /// VerificationPending (67) and VerificationComplete (70) are not adjacent, since Ready and
        /// InProgress lie between them.
        /// </summary>
        [EnumValueData(Name = "Verification Complete", KeyValue = "VerificationComplete")]
        VerificationComplete,

        [EnumValueData(Name = "Permanently Closed", KeyValue = "PermanentlyClosed")]
        PermanentlyClosed,

        [EnumValueData(Name = "Review", KeyValue = "Review")]
        Review,

        [EnumValueData(Name = "Moco Touch", KeyValue = "MocoTouch")]
        MocoTouch,

        [EnumValueData(Name = "MO Created", KeyValue = "MOCreated")]
        MOCreated,

        [EnumValueData(Name = "Pending Review", KeyValue = "PendingReview")]
        PendingReview,

        /// <summary>
        /// The two ApprovalRecommendedBy members (76, 77) differ only in their suffix, and each has
        /// its own key.
        /// </summary>
        [EnumValueData(Name = "Approval Recommended By Technical Manager", KeyValue = "ApprovalRecommendedByTechnicalManager")]
        ApprovalRecommendedByTechnicalManager,

        [EnumValueData(Name = "Approval Recommended By DPA", KeyValue = "ApprovalRecommendedByDPA")]
        ApprovalRecommendedByDPA,

        [EnumValueData(Name = "Action Due", KeyValue = "ActionDue")]
        ActionDue,

        /// <summary>
        /// EmergencyImplemented (79) through ClosedTemporary (83) form a consecutive run of five
        /// members.
        /// </summary>
        [EnumValueData(Name = "Emergency Implemented", KeyValue = "EmergencyImplemented")]
        EmergencyImplemented,

        [EnumValueData(Name = "Open Temporary", KeyValue = "OpenTemporary")]
        OpenTemporary,

        [EnumValueData(Name = "On Board Temporary By Design", KeyValue = "OnBoardTemporaryByDesign")]
        OnBoardTemporaryByDesign,

        [EnumValueData(Name = "On Board Temporary By Other", KeyValue = "OnBoardTemporaryByOther")]
        OnBoardTemporaryByOther,

        [EnumValueData(Name = "Closed Temporary", KeyValue = "ClosedTemporary")]
        ClosedTemporary,

        [EnumValueData(Name = "Implementation In Progress", KeyValue = "ImplementationInProgress")]
        ImplementationInProgress,

        [EnumValueData(Name = "Draft2", KeyValue = "Draft2")]
        Draft2,

        [EnumValueData(Name = "In Review", KeyValue = "InReview")]
        InReview,

        /// <summary>
        /// Undefined is value 87, not 0, so it is not what an unset MOCStatus holds; that is
        /// Submitted.
        /// </summary>
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined,

        [EnumValueData(Name = "OPEN", KeyValue = "OPEN")]
        OPEN,

        [EnumValueData(Name = "DELETED", KeyValue = "DELETED")]
        DELETED,

        [EnumValueData(Name = "Canceled", KeyValue = "Canceled")]
        Canceled,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Finished", KeyValue = "Finished")]
        Finished,

        /// <summary>
        /// WorkOpen (93) through ImplementationCompleted (97) alternate work and implementation
        /// states; ImplementationInProgress (84) and Implementation (108) are separate again.
        /// </summary>
        [EnumValueData(Name = "Work Open", KeyValue = "WorkOpen")]
        WorkOpen,

        [EnumValueData(Name = "Implementation Started", KeyValue = "ImplementationStarted")]
        ImplementationStarted,

        [EnumValueData(Name = "Work Approved", KeyValue = "WorkApproved")]
        WorkApproved,

        [EnumValueData(Name = "Work Completed", KeyValue = "WorkCompleted")]
        WorkCompleted,

        [EnumValueData(Name = "Implementation Completed", KeyValue = "ImplementationCompleted")]
        ImplementationCompleted,

        [EnumValueData(Name = "Authorised", KeyValue = "Authorised")]
        Authorised,

        [EnumValueData(Name = "In Implementation", KeyValue = "InImplementation")]
        InImplementation,

        /// <summary>
        /// RiskAssessmentCreated (100), AwaitingRiskAssessment (101) and RiskAssessmentInProgress
        /// (109) are distinct risk assessment states, and RiskAssessmentApproval is 178.
        /// </summary>
        [EnumValueData(Name = "Risk Assessment Created", KeyValue = "RiskAssessmentCreated")]
        RiskAssessmentCreated,

        [EnumValueData(Name = "Awaiting Risk Assessment", KeyValue = "AwaitingRiskAssessment")]
        AwaitingRiskAssessment,

        [EnumValueData(Name = "Creation Rejected By Vessel Admin", KeyValue = "CreationRejectedByVesselAdmin")]
        CreationRejectedByVesselAdmin,

        /// <summary>
        /// PendingApproval (103) and ApprovalPending (8) hold the same words in a different order
        /// but are different members with different keys.
        /// </summary>
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,

        [EnumValueData(Name = "Pending Superintendent Approval", KeyValue = "PendingSuperintendentApproval")]
        PendingSuperintendentApproval,

        [EnumValueData(Name = "Initiated", KeyValue = "Initiated")]
        Initiated,

        /// <summary>
        /// FinalReview (106) and InitialReview (107) are distinct from FinalApprovalPending (171)
        /// and InitialApprovalPending (172).
        /// </summary>
        [EnumValueData(Name = "Final Review", KeyValue = "FinalReview")]
        FinalReview,

        [EnumValueData(Name = "Initial Review", KeyValue = "InitialReview")]
        InitialReview,

        [EnumValueData(Name = "Implementation", KeyValue = "Implementation")]
        Implementation,

        [EnumValueData(Name = "Risk Assessment In Progress", KeyValue = "RiskAssessmentInProgress")]
        RiskAssessmentInProgress,

        [EnumValueData(Name = "Revoked", KeyValue = "Revoked")]
        Revoked,

        [EnumValueData(Name = "SMS Closed", KeyValue = "SMSClosed")]
        SMSClosed,

        /// <summary>
        /// Members from MOCSubmittedRA (112) to MOCReopenedchnage (127) keep their mixed letter
        /// case in both Name and key, so a case-sensitive lookup needs the exact spelling shown.
        /// </summary>
        [EnumValueData(Name = "MOC Submitted RA", KeyValue = "MOCSubmittedRA")]
        MOCSubmittedRA,

        [EnumValueData(Name = "MOC Esclate Review", KeyValue = "MOCEsclateReview")]
        MOCEsclateReview,

        [EnumValueData(Name = "MOC Externalapprovalsubmitted RA", KeyValue = "MOCExternalapprovalsubmittedRA")]
        MOCExternalapprovalsubmittedRA,

        /// <summary>
        /// ChangeApproved (115), ChangeApprovedByOffice (134) and FinalChangeApproved (137) are
        /// three separate members.
        /// </summary>
        [EnumValueData(Name = "Change Approved", KeyValue = "ChangeApproved")]
        ChangeApproved,

        [EnumValueData(Name = "MO Csubmitted RFC", KeyValue = "MOCsubmittedRFC")]
        MOCsubmittedRFC,

        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned,

        [EnumValueData(Name = "MOC Externalapproval Verified By LMT Authority", KeyValue = "MOCExternalapprovalVerifiedByLMTAuthority")]
        MOCExternalapprovalVerifiedByLMTAuthority,

        /// <summary>
        /// ChangeImplemented (119) and ChangeImplimented (138) are two members with keys differing
        /// by one letter, and each matches only its own key.
        /// </summary>
        [EnumValueData(Name = "Change Implemented", KeyValue = "ChangeImplemented")]
        ChangeImplemented,

        [EnumValueData(Name = "Change Closed", KeyValue = "ChangeClosed")]
        ChangeClosed,

        [EnumValueData(Name = "MOC Stationapprovalreturned", KeyValue = "MOCStationapprovalreturned")]
        MOCStationapprovalreturned,

        [EnumValueData(Name = "Change Cancelled", KeyValue = "ChangeCancelled")]
        ChangeCancelled,

        [EnumValueData(Name = "MO Crejected", KeyValue = "MOCrejected")]
        MOCrejected,

        [EnumValueData(Name = "MOC Externalapproval Verified By Marine", KeyValue = "MOCExternalapprovalVerifiedByMarine")]
        MOCExternalapprovalVerifiedByMarine,

        [EnumValueData(Name = "MOC Approval Hierarchypending", KeyValue = "MOCApprovalHierarchypending")]
        MOCApprovalHierarchypending,

        [EnumValueData(Name = "MOC Stationapprovalpending", KeyValue = "MOCStationapprovalpending")]
        MOCStationapprovalpending,

        [EnumValueData(Name = "MOC Reopenedchnage", KeyValue = "MOCReopenedchnage")]
        MOCReopenedchnage,

        [EnumValueData(Name = "WIP", KeyValue = "WIP")]
        WIP,

        [EnumValueData(Name = "Ready For Closure", KeyValue = "ReadyForClosure")]
        ReadyForClosure,

        [EnumValueData(Name = "Closure Rejected", KeyValue = "ClosureRejected")]
        ClosureRejected,

        [EnumValueData(Name = "Issue Raised Change Proposed", KeyValue = "IssueRaisedChangeProposed")]
        IssueRaisedChangeProposed,

        /// <summary>
        /// RejectedByOffice (132) and RejectedByVessel (133) are separate from OfficeRejected (199)
        /// at the end of the list, which uses the same words in another order.
        /// </summary>
        [EnumValueData(Name = "Rejected By Office", KeyValue = "RejectedByOffice")]
        RejectedByOffice,

        [EnumValueData(Name = "Rejected By Vessel", KeyValue = "RejectedByVessel")]
        RejectedByVessel,

        [EnumValueData(Name = "Change Approved By Office", KeyValue = "ChangeApprovedByOffice")]
        ChangeApprovedByOffice,

        [EnumValueData(Name = "Change Re Approved By Office", KeyValue = "ChangeReApprovedByOffice")]
        ChangeReApprovedByOffice,

        [EnumValueData(Name = "Submitted For Final Approval", KeyValue = "SubmittedForFinalApproval")]
        SubmittedForFinalApproval,

        [EnumValueData(Name = "Final Change Approved", KeyValue = "FinalChangeApproved")]
        FinalChangeApproved,

        [EnumValueData(Name = "Change Implimented", KeyValue = "ChangeImplimented")]
        ChangeImplimented,

        /// <summary>
        /// The MOC-prefixed block from MOCInitialised (139) to MOCApprovedAndActive (146) sits
        /// apart from MOCInitiated (160), whose key differs.
        /// </summary>
        [EnumValueData(Name = "MOC Initialised", KeyValue = "MOCInitialised")]
        MOCInitialised,

        [EnumValueData(Name = "MOC Returned By Approver", KeyValue = "MOCReturnedByApprover")]
        MOCReturnedByApprover,

        [EnumValueData(Name = "MOC Returned", KeyValue = "MOCReturned")]
        MOCReturned,

        [EnumValueData(Name = "MOC Submitted For Review", KeyValue = "MOCSubmittedForReview")]
        MOCSubmittedForReview,

        [EnumValueData(Name = "MOC Completed", KeyValue = "MOCCompleted")]
        MOCCompleted,

        /// <summary>
        /// MOCDeleted (144) is separate from Deleted (53) and DELETED (89).
        /// </summary>
        [EnumValueData(Name = "MOC Deleted", KeyValue = "MOCDeleted")]
        MOCDeleted,

        [EnumValueData(Name = "MOC Disapproved And Closed", KeyValue = "MOCDisapprovedAndClosed")]
        MOCDisapprovedAndClosed,

        [EnumValueData(Name = "MOC Approved And Active", KeyValue = "MOCApprovedAndActive")]
        MOCApprovedAndActive,

        [EnumValueData(Name = "Fully Completed", KeyValue = "FullyCompleted")]
        FullyCompleted,

        [EnumValueData(Name = "Disapproved", KeyValue = "Disapproved")]
        Disapproved,

        [EnumValueData(Name = "DRAFT", KeyValue = "DRAFT")]
        DRAFT,

        /// <summary>
        /// UNDER_REVIEW (150) keeps its underscore in the key while UnderReview (173) has none, and
        /// the two Names differ in letter case.
        /// </summary>
        [EnumValueData(Name = "UNDER REVIEW", KeyValue = "UNDER_REVIEW")]
        UNDER_REVIEW,

        [EnumValueData(Name = "CANCELED", KeyValue = "CANCELED")]
        CANCELED,

        [EnumValueData(Name = "Awaiting", KeyValue = "Awaiting")]
        Awaiting,

        [EnumValueData(Name = "TBA", KeyValue = "TBA")]
        TBA,

        [EnumValueData(Name = "REOPENED", KeyValue = "REOPENED")]
        REOPENED,

        [EnumValueData(Name = "REJECTED", KeyValue = "REJECTED")]
        REJECTED,

        [EnumValueData(Name = "CANCELLED", KeyValue = "CANCELLED")]
        CANCELLED,

        [EnumValueData(Name = "CLOSED", KeyValue = "CLOSED")]
        CLOSED,

        [EnumValueData(Name = "MOC Closure Reopened", KeyValue = "MOCClosureReopened")]
        MOCClosureReopened,

        [EnumValueData(Name = "Moc Closed", KeyValue = "MocClosed")]
        MocClosed,

        [EnumValueData(Name = "MOC Initiated", KeyValue = "MOCInitiated")]
        MOCInitiated,

        [EnumValueData(Name = "Moc Closed Submitted", KeyValue = "MocClosedSubmitted")]
        MocClosedSubmitted,

        [EnumValueData(Name = "APPROVED", KeyValue = "APPROVED")]
        APPROVED,

        [EnumValueData(Name = "Requested", KeyValue = "Requested")]
        Requested,

        [EnumValueData(Name = "Declined", KeyValue = "Declined")]
        Declined,

        /// <summary>
        /// ClosedApprovalwaived (165) is its own closed state and is not matched by any of the
        /// other closed members.
        /// </summary>
        [EnumValueData(Name = "Closed Approvalwaived", KeyValue = "ClosedApprovalwaived")]
        ClosedApprovalwaived,

        /// <summary>
        /// PendingEscalationCompletion (166) and CompletionforEscalationPending (167) use the same
        /// words in a different order and are different members.
        /// </summary>
        [EnumValueData(Name = "Pending Escalation Completion", KeyValue = "PendingEscalationCompletion")]
        PendingEscalationCompletion,

        [EnumValueData(Name = "Completionfor Escalation Pending", KeyValue = "CompletionforEscalationPending")]
        CompletionforEscalationPending,

        [EnumValueData(Name = "Risk Approved", KeyValue = "RiskApproved")]
        RiskApproved,

        [EnumValueData(Name = "Pending Escalation Review", KeyValue = "PendingEscalationReview")]
        PendingEscalationReview,

        [EnumValueData(Name = "Reviewed", KeyValue = "Reviewed")]
        Reviewed,

        [EnumValueData(Name = "Final Approval Pending", KeyValue = "FinalApprovalPending")]
        FinalApprovalPending,

        [EnumValueData(Name = "Initial Approval Pending", KeyValue = "InitialApprovalPending")]
        InitialApprovalPending,

        [EnumValueData(Name = "Under Review", KeyValue = "UnderReview")]
        UnderReview,

        [EnumValueData(Name = "Re Open", KeyValue = "ReOpen")]
        ReOpen,

        [EnumValueData(Name = "Ended", KeyValue = "Ended")]
        Ended,

        /// <summary>
        /// The four members from AnalysingRiskAndDevelopingActionPlan (176) to UnderAnalysis (179)
        /// are consecutive.
        /// </summary>
        [EnumValueData(Name = "Analysing Risk And Developing Action Plan", KeyValue = "AnalysingRiskAndDevelopingActionPlan")]
        AnalysingRiskAndDevelopingActionPlan,

        [EnumValueData(Name = "Implementing And Monitoring Action", KeyValue = "ImplementingAndMonitoringAction")]
        ImplementingAndMonitoringAction,

        [EnumValueData(Name = "Risk Assessment Approval", KeyValue = "RiskAssessmentApproval")]
        RiskAssessmentApproval,

        [EnumValueData(Name = "Under Analysis", KeyValue = "UnderAnalysis")]
        UnderAnalysis,

        [EnumValueData(Name = "Conditional Approval", KeyValue = "ConditionalApproval")]
        ConditionalApproval,

        [EnumValueData(Name = "Created", KeyValue = "Created")]
        Created,

        /// <summary>
        /// Proposed is 182 here while JobStatus.Proposed is 32; the two enums share member names
        /// but not values.
        /// </summary>
        [EnumValueData(Name = "Proposed", KeyValue = "Proposed")]
        Proposed,

        [EnumValueData(Name = "Implemented", KeyValue = "Implemented")]
        Implemented,

        /// <summary>
        /// The members from MocOfficeRiskAssessmentPending (184) to MOCApprovalPending (196) mix
        /// Moc and MOC prefixes, and the prefix case is part of each key.
        /// </summary>
        [EnumValueData(Name = "Moc Office Risk Assessment Pending", KeyValue = "MocOfficeRiskAssessmentPending")]
        MocOfficeRiskAssessmentPending,

        [EnumValueData(Name = "Moc Office Escalated", KeyValue = "MocOfficeEscalated")]
        MocOfficeEscalated,

        [EnumValueData(Name = "Moc Office Final Approval Pending", KeyValue = "MocOfficeFinalApprovalPending")]
        MocOfficeFinalApprovalPending,

        [EnumValueData(Name = "MOC Request For Change", KeyValue = "MOCRequestForChange")]
        MOCRequestForChange,

        [EnumValueData(Name = "MOC Office Approval Pending", KeyValue = "MOCOfficeApprovalPending")]
        MOCOfficeApprovalPending,

        [EnumValueData(Name = "Moc Office Change Approved", KeyValue = "MocOfficeChangeApproved")]
        MocOfficeChangeApproved,

        [EnumValueData(Name = "Moc Request Change Final Approve", KeyValue = "MocRequestChangeFinalApprove")]
        MocRequestChangeFinalApprove,

        [EnumValueData(Name = "Moc Office Implemented", KeyValue = "MocOfficeImplemented")]
        MocOfficeImplemented,

        [EnumValueData(Name = "Moc Office Closed", KeyValue = "MocOfficeClosed")]
        MocOfficeClosed,

        [EnumValueData(Name = "MOC Request Change Rejected", KeyValue = "MOCRequestChangeRejected")]
        MOCRequestChangeRejected,

        [EnumValueData(Name = "MOC Request Change Reopen", KeyValue = "MOCRequestChangeReopen")]
        MOCRequestChangeReopen,

        [EnumValueData(Name = "MOC Request Change Cancelled", KeyValue = "MOCRequestChangeCancelled")]
        MOCRequestChangeCancelled,

        /// <summary>
        /// MOCApprovalPending (196) is distinct from ApprovalPending (8) and
        /// MOCApprovalHierarchypending (125).
        /// </summary>
        [EnumValueData(Name = "MOC Approval Pending", KeyValue = "MOCApprovalPending")]
        MOCApprovalPending,

        [EnumValueData(Name = "Moc Request Change Final RA", KeyValue = "MocRequestChangeFinalRA")]
        MocRequestChangeFinalRA,

        /// <summary>
        /// OfficeApproved (198) and OfficeRejected (199) end the list, so a member added after them
        /// would take 200.
        /// </summary>
        [EnumValueData(Name = "Office Approved", KeyValue = "OfficeApproved")]
        OfficeApproved,

        [EnumValueData(Name = "Office Rejected", KeyValue = "OfficeRejected")]
        OfficeRejected
    }
}
