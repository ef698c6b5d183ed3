/*
 * Gathers the module's fixed strings in one static class, with no logic. The strings include
 * on-screen labels and tab titles, notices, workflow step and status names, names ending in
 * Geometry, key-like names such as SelectedTaskChanged, six short risk-level codes and fixed
 * identifiers beginning with GLAS. Every member is a string, and several values repeat under
 * different names. The exact characters, including case and trailing spaces, are the whole
 * content. Members down to RescheduleWorkOrder are const, and the rest are static fields, which
 * changes how an edit takes effect.
 */
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.ManagementOfChange
{
    public static class Constant
    {
        /// <summary>
        /// Each const value is copied into every compiled caller at build time, so editing one here
        /// reaches other assemblies only after they are rebuilt against this one.
        /// </summary>
        public const string RANotAdequate = "RANotAdequate";
        public const string ShowGanttChart = "Show Gantt Chart";
        public const string HideGanttChart = "Hide Gantt Chart";
        public const string SelectedTaskChanged = "SelectedTaskChanged";
        public const string SelectionChanged = "SelectionChanged";
        public const string UpdateOpacity = "UpdateOpacity";
        public const string EventsPanel = "EventsPanel";
        public const string TaskCreatedSuccessfully = "New Task created for the MOC successfully.";
        public const string TaskUpdatedSucessfully = "Task updated sucessfully";
        public const string AddNewTask = "AddNewTask";
        public const string AddSubTask = "AddSubTask";
        public const string CloseAndSave = "CloseAndSave";
        public const string CreateMOC = "CreateMOC";
        public const string UpdateMOC = "UpdateMOC";
        public const string SelectedVesselToken = "SelectedVesselToken";
        public const string SelectedCrewMembers = "SelectedCrewMembers";
        /// <summary>
        /// Names and values diverge here. ApprovalToProceed holds "Final Approval", while the text
        /// "Approval to Proceed" lives in ChangeApproved further down, so search by value rather
        /// than by name.
        /// </summary>
        public const string ApprovalToProceed = "Final Approval";
        public const string ApproveMOC = "Approve MOC";
        public const string Escalate = "Escalation";
        public const string Review = "Stakeholder Review for Approval of MOC";
        public const string ReviewEscalation = "Review Escalation";
        public const string InitialReview = "Stakeholder Review for Approval to Proceed";
        public const string Status = "Status";
        public const string RemoveCrew = "Remove Crew";
        public const string All = "All";
        public const string CreateRiskAssessment = "Create RA";
        public const string AdditionalHazard = "AdditionalHazard";
        public const string RiskAssessmentMapped = "MOCRiskAssessmentMapped";
        public const string HazardAdded = "MOCHazardAdded";
        public const string HazardEdited = "MOCHazardEdited";
        public const string SaveButtonLabel = "Save";
        public const string AddButtonLabel = "Add";
        /// <summary>
        /// Same text as MapRAAndTask further down, so an equality test on the string alone cannot
        /// tell the two apart.
        /// </summary>
        public const string MapRiskAssessment = "Map RA & Task";
        /// <summary>
        /// Holds the same text as SendToOffice further down, so the two are indistinguishable once
        /// compared as strings.
        /// </summary>
        public const string SubmitChange = "Send To Office";
        public const string SummaryTabRefresh = "SummaryTabRefresh";
        public const string RefreshTaskCollection = "RefreshTaskCollection";
        public const string SummaryUnlinkMOCTaskLinksRefreshTaskCollection = "SummaryUnlinkMOCTaskLinksRefreshTaskCollection";
        /// <summary>
        /// The value ends with a space that the member name lacks, so an ordinal comparison against
        /// "RefreshSummaryLinksCollection" without it does not match.
        /// </summary>
        public const string RefreshSummaryLinksCollection = "RefreshSummaryLinksCollection ";
        public const string ApproveRiskAssessment = "Approve RA";
        public const string Implementation = "Record Implementation";
        public const string ChangeInProgress = "Change In-Progress";
        public const string ChangeCompleted = "Change Completed";
        public const string RemoveCrewSelection = "RemoveCrewSelection";
        public const string ImplementChange = "Start Implementation";
        public const string RecordImplementation = "Record Change";
        public const string RequestExtension = "Request For Extension";
        public const string CloseMOC = "Close MOC";
        public const string Close = "Close";
        public const string Refresh = "Refresh";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string Reopen = "Reopen";
        public const string ReopenMOC = "Reopen MOC";
        public const string Reopened = "Reopened";
        public const string Reject = "Reject";
        public const string RejectMOC = "Reject MOC";
        public const string CancelMOC = "Cancel MOC";
        public const string Cancel = "Cancel";
        public const string Delete = "Delete MOC";
        /// <summary>
        /// ApprovalToProceedGeometry and AuthorisedGeometry both hold "AuthorisedGeometry", and
        /// EscalateGeometry holds "CrewProjectionGeometry", so the member name does not give the
        /// value.
        /// </summary>
        public const string ApprovalToProceedGeometry = "AuthorisedGeometry";
        public const string EscalateGeometry = "CrewProjectionGeometry";
        public const string PendingAuthorisationGeometry = "PendingAuthorisationGeometry";
        public const string PlusGeometry = "PlusGeometry";
        public const string SubmitForApprovalJobGeometry = "SubmitForApprovalJobGeometry";
        public const string AuthorisedGeometry = "AuthorisedGeometry";
        public const string CloseGeometry = "CloseJobGeometry";
        /// <summary>
        /// CancelGeometry holds "CloseGeometry", while the member named CloseGeometry holds
        /// "CloseJobGeometry"; the two are easy to mix up.
        /// </summary>
        public const string CancelGeometry = "CloseGeometry";
        public const string DeleteGeometry = "DeleteGeometry";
        public const string ReopenGeometry = "ReopenJobGeometry";
        public const string RejectGeometry = "RejectJobGeometry";
        public const string RecoveryGeometry = "RecoveryGeometry";
        /// <summary>
        /// The value is "ConfigurationGeometry", not a name derived from the member.
        /// </summary>
        public const string ImplemetationGeometry = "ConfigurationGeometry";
        public const string NewRAAdded = "NewRAAdded";
        public const string SelectedShipboardEmergencyPlans = "SelectedShipboardEmergencyPlans";

        public const string DeActivateLabel = "De-Activate";
        public const string ReActivateLabel = "Re-Activate";
        public const string DeactivateRiskAssessmentGeometry="DeactivateRiskAssessmentGeometry";
        /// <summary>
        /// Unlike the member name, the value has no "Re" prefix: "ActivateRiskAssessmentGeometry".
        /// </summary>
        public const string ReActivateRiskAssessmentGeometry="ActivateRiskAssessmentGeometry";
        public const string SaveRiskAssesssmentPopup="SaveRiskAssesssmentPopup";
        public const string ManagementOfChangeAddEditHazard="ManagementOfChangeAddEditHazard";
        public const string AddHazardTitle="Add Hazard";
        public const string EditHazardTitle="Edit Hazard";
        /// <summary>
        /// Six distinct risk-level codes; nothing in this class ties them to numeric scores or an
        /// order, and the declaration order is not a ranking.
        /// </summary>
        public const string VeryLow="V.L";
        public const string Low="L";
        public const string Medium="M";
        public const string Significant= "S";
        public const string VeryHigh= "V.H";
        public const string High="H";
        public const string  NewRequestChange= "NewRequestChange";
        /// <summary>
        /// Tab titles are upper case, so a case-sensitive comparison must use exactly these values.
        /// </summary>
        public const string RiskAssessmentTab = "RISK ASSESSMENT";
        public const string ImplementationTab = "IMPLEMENTATION AND CLOSURE";
        
        public const string Temporary = "Temporary";
        public const string Permanent = "Permanent";
        /// <summary>
        /// Upper-case values, unlike Temporary and Permanent just above, which are mixed case.
        /// </summary>
        public const string InitiatedByVessel = "VESSEL";
        public const string InitiatedByOffice = "OFFICE";
        
        public const string ModIdCreated = "ModIdCreated";
        public const string ModIdStatusUpdated = "ModIdStatusUpdated";

        /// <summary>
        /// A fixed identifier of the same GLAS-and-digits shape as MOCEffectiveId, MoaId and
        /// RASubmittedId below; all four values differ from each other.
        /// </summary>
        public const string ChangeEffectiveId="GLAS00000026";

        /// <summary>
        /// The C# string holds the literal characters of the XML numeric reference for a line feed,
        /// not a line break; it turns into a newline only where the text is parsed as XML.
        /// </summary>
        public const string ActionCompletedLabel = "Identify Actions required&#x0a;to complete";
        public const string AmendmentsRequiredLabel = "Identify amendments required&#x0a;to QMS";
        
        public const string MOCEffectiveId = "GLAS00000027";
        public const string MOCAttachmentUpdated="MOCAttachmentUpdated";
        public const string AddDocument="AddDocument";
        /// <summary>
        /// Save and Add repeat the values of SaveButtonLabel and AddButtonLabel above.
        /// </summary>
        public const string Save="Save";
        public const string Add="Add";
        public const string Edit="Edit";
        public const string MoaId = "GLAS00000024";
        public const string PermitChanged = "PermitChanged";
        public const string ApproveChange= "Approve/Reject Change";
        public const string InitialChangeApprovalToProceed="Office Approval";
        public const string SendToOffice="Send To Office";
        public const string CompleteImplementation="Complete Implementation";
        public const string EditGeometry="EditGeometry";
        public const string SelectTaskDetailTab = "SelectTaskDetailTab";
        public const string SendToApproval = "Submit for Approval";
       
        /// <summary>
        /// SubmitRATask and RASubmitted end with a space, while RASubmittedStatusTracker does not;
        /// equality checks must include it.
        /// </summary>
        public const string SubmitRATask="Submit RA & Task ";
        public const string RASubmitted="RA Submitted ";
        public const string RASubmittedId="GLAS00000033";
        public const string RASubmittedStatusTracker= "RA & Task Submitted";
        public const string Escalated="Escalated";
        public const string VesselId="VesselId";
        public const string IsStatusFilterAll="IsStatusFilterAll";
        public const string IsTypeFilterAll="IsTypeFilterAll";
        public const string SelectedVessel="SelectedVessel";
        public const string Identifier="Identifier";
        
        public const string AddStakeholder="AddStakeholder";
		/// <summary>
		/// Internal stakeholder messages end with "Select User", and the external ones that follow
		/// do not.
		/// </summary>
		public const string InternalStakeholderNameMandatoryMessage="Name cannot be blank. Select User";
		public const string InternalStakeholderRoleMandatoryMessage="Role cannot be blank. Select User";
		public const string InternalStakeholderDepartmentMandatoryMessage="Department cannot be blank. Select User";
		public const string InternalStakeholderCompanyMandatoryMessage="Company cannot be blank. Select User";
		public const string ExternalStakeholderNameMandatoryMessage="Name cannot be blank";
		public const string ExternalStakeholderPositionMandatoryMessage="Position cannot be blank";
		public const string ExternalStakeholderCompanyMandatoryMessage="Company cannot be blank";
		public const string StakeholderReviewAddConfirmationMessage="Once Saved Review cannot be updated. Are you sure to Save Review ?";
		public const string ImplementionReference= "Implementation";
		public const string NoStakeholder="No Stakeholder";
		public const string PendingReview="Pending Review";
		public const string Reviewed="Reviewed";
		public const string PendingApproval="Pending Approval";
		public const string NavigateInvolvement="Navigate Involvement";
		public const string UserAlreadyExistsMessage="User already present in Participating individuals";
		public const string ImplementationStartDateLessThanJobsDueDateMsg = "Implementation Start Date cannot be less than Due Date of Selected jobs.";
        public const string RescheduleWOStatusUpdateSuccessMsg = "Reschedule Work Order Status updated successfully.";
        public const string RescheduleWOStatusUpdateFailMsg = "Reschedule Work Order Status update failed.";
        public const string RescheduleWOReqSubmitSuccessMsg = "Work Order Reschedule request submitted successfully.";
        public const string RescheduleWorkOrder = "Reschedule Work Order";
        
        /// <summary>
        /// From here to the end, members are static fields, not const. Their values are read at run
        /// time instead of being copied into callers, so they cannot appear where C# needs a
        /// constant, such as a case label or attribute argument. Because they are not readonly, any
        /// code with access can reassign them for every reader.
        /// </summary>
        public static string RequestForChange="Change Requested (Sent to Office)";
        public static string Planned="Change Planned (MOC Created)";
        /// <summary>
        /// ChangeApproved and ChangeApprovedStatusTracker hold different text ("Approval to
        /// Proceed" and "Initial Approval"), so they are not interchangeable in comparisons.
        /// </summary>
        public static string ChangeApproved="Approval to Proceed";
        public static string ChangeApprovedStatusTracker="Initial Approval";
        public static string ApprovalPending="Approval Pending";
        public static string RAApproved="RA Approved";
        public static string ChangeImplemented="Change Implemented";
        public static string Closed="Closed";
        
        /// <summary>
        /// View names; MapRADialog ends in "View" while its member name does not.
        /// </summary>
        public static string MapRADialog="MapRADialogView";
        public static string RiskAssessmentTabView="RiskAssessmentTabView";
        public static string AddFCM="MOCAddFCM";
        public static string FCMAdded="MOCFCMAdded";
        
        /// <summary>
        /// The member is MocType, but the value is just "Type".
        /// </summary>
        public static string MocType="Type";

        public static string EditMOC = "Edit MOC";
        public static string AddMOC = "Add MOC";
        public static string CopyMOC = "Copy MOC";

        public static string TaskDetailLabel = "Task Detail";
        public static string SubTaskDetailLabel = "Sub-Task Detail";

        public static string EscalationAndApprovalTab="ESCALATION AND APPROVAL";
        public static string ModId="ModId";

        public static string AwaitingMasterReview = "Awaiting Master Review";
        public static string MapRAAndTask = "Map RA & Task";
        public static string FinalApprovalPending = "Final Approval Pending";
        /// <summary>
        /// FinalChangeApprove holds "Change Approved", which is not the value of ChangeApproved
        /// above ("Approval to Proceed").
        /// </summary>
        public static string FinalChangeApprove="Change Approved";
		/// <summary>
		/// The value reads "Initial Approval Pending", not "Office Approval Pending".
		/// </summary>
		public static string OfficeApprovalPending = "Initial Approval Pending";
        public static string FinalMOC="Final MOC";
    }
}
