
/*
 * Holds the string constants that the office management-of-change module shares. These are
 * key-like strings such as SelectedTaskChanged, button, tab and dialog captions, resource keys for
 * icon geometries, risk-level abbreviations, fixed identifier codes and status texts. Nothing here
 * computes anything, so any code that matches by string depends on the exact value. Changing a
 * value breaks comparisons or lookups that still use the old text, while renaming a member only
 * breaks compilation. Members declared const are fixed at compile time, and the ones near the end
 * are ordinary static fields that are read at runtime.
 */
namespace EvraTo.Framework.OfficeManagementOfChange
{
    /// <summary>
    /// Static, so it cannot be instantiated, and every member is reached as Constant.Name.
    /// </summary>
    public static class Constant
    {
        public const string RANotAdequate = "RANotAdequate";
        public const string ShowGanttChart = "Show Gantt Chart";
        public const string HideGanttChart = "Hide Gantt Chart";

        /// <summary>
        /// From here to EventsPanel each value equals its member name, so searching for either the
        /// name or the text finds the uses.
        /// </summary>
        public const string SelectedTaskChanged = "SelectedTaskChanged";
        public const string SelectionChanged = "SelectionChanged";
        public const string UpdateOpacity = "UpdateOpacity";
        public const string EventsPanel = "EventsPanel";
        /// <summary>
        /// Unlike the key-like strings around it, this value and the next are sentences meant to be
        /// shown to a user.
        /// </summary>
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
        /// The value is Final Approval, not the member name, so searching for the on-screen text
        /// finds this constant under a different name.
        /// </summary>
        public const string ApprovalToProceed = "Final Approval";
        public const string Escalate = "Escalation";
        public const string Review = "Review";
        public const string Status = "Status";
        public const string RemoveCrew = "Remove Crew";
        public const string All = "All";
        public const string CreateRiskAssessment = "Create RA";
        public const string AdditionalHazard = "AdditionalHazard";
        public const string RiskAssessmentMapped = "MOCRiskAssessmentMapped";
        public const string HazardAdded = "MOCHazardAdded";
        public const string HazardEdited = "MOCHazardEdited";
        /// <summary>
        /// SaveButtonLabel and Save both hold Save, and AddButtonLabel and Add both hold Add, so
        /// either member satisfies an equality check against the same text.
        /// </summary>
        public const string SaveButtonLabel = "Save";
        public const string AddButtonLabel = "Add";
        /// <summary>
        /// MapRAAndTask further down holds the same text, Map RA &amp; Task.
        /// </summary>
        public const string MapRiskAssessment = "Map RA & Task";
        public const string SubmitChange = "Submit For Approval";
        public const string SummaryTabRefresh = "SummaryTabRefresh";
        public const string RefreshTaskCollection = "RefreshTaskCollection";
        public const string ApproveRiskAssessment = "Approve RA";
        public const string Implementation = "Implementation";
        public const string RemoveCrewSelection = "RemoveCrewSelection";
        public const string ImplementChange = "Record Implementation";
        public const string RequestExtension = "Request For Extension";
        public const string CloseMOC = "Close";
        public const string Reopen = "Reopen";
        public const string Reopened = "Reopened";
        public const string Reject = "Reject";
        public const string Cancel = "Cancel";
        /// <summary>
        /// The Geometry members are resource-key strings, and lookups go by value, not by member
        /// name. ApprovalToProceedGeometry and AuthorisedGeometry share one value, so both resolve
        /// the same icon.
        /// </summary>
        public const string ApprovalToProceedGeometry = "AuthorisedGeometry";
        public const string EscalateGeometry = "CrewProjectionGeometry";
        public const string PendingAuthorisationGeometry = "PendingAuthorisationGeometry";
        public const string PlusGeometry = "PlusGeometry";
        public const string SubmitForApprovalJobGeometry = "SubmitForApprovalJobGeometry";
        public const string AuthorisedGeometry = "AuthorisedGeometry";
        /// <summary>
        /// CloseGeometry holds CloseJobGeometry, while CancelGeometry on the next line holds
        /// CloseGeometry, so read the value when following a lookup.
        /// </summary>
        public const string CloseGeometry = "CloseJobGeometry";
        public const string CancelGeometry = "CloseGeometry";
        public const string ReopenGeometry = "ReopenJobGeometry";
        public const string RejectGeometry = "RejectJobGeometry";
        public const string RecoveryGeometry = "RecoveryGeometry";
        public const string ImplemetationGeometry = "ConfigurationGeometry";
        public const string NewRAAdded = "NewRAAdded";
        public const string SelectedShipboardEmergencyPlans = "SelectedShipboardEmergencyPlans";
        public const string DeActivateLabel = "De-Activate";
        public const string ReActivateLabel = "Re-Activate";
        public const string DeactivateRiskAssessmentGeometry = "DeactivateRiskAssessmentGeometry";
        public const string ReActivateRiskAssessmentGeometry = "ActivateRiskAssessmentGeometry";
        public const string SaveRiskAssesssmentPopup = "SaveRiskAssesssmentPopup";
        public const string ManagementOfChangeAddEditHazard = "ManagementOfChangeAddEditHazard";
        public const string AddHazardTitle = "Add Hazard";
        public const string EditHazardTitle = "Edit Hazard";
        /// <summary>
        /// Abbreviated risk-level labels. V.L and V.H keep the dot, so a comparison against VL or
        /// VH would not match.
        /// </summary>
        public const string VeryLow = "V.L";
        public const string Low = "L";
        public const string Medium = "M";
        public const string Significant = "S";
        public const string VeryHigh = "V.H";
        public const string High = "H";
        public const string NewRequestChange = "NewRequestChange";
        public const string RiskAssessmentTab = "RISK ASSESSMENT";
        public const string ImplementationTab = "IMPLEMENTATION AND CLOSURE";
        public const string Temporary = "Temporary";
        /// <summary>
        /// The GLAS-prefixed values are opaque codes kept as exact strings, and each differs from
        /// the others in this class, so copy them character for character.
        /// </summary>
        public const string TemporaryIdentifier = "GLAS00000153";
        public const string Permanent = "Permanent";
        public const string PermanentIdentifier = "GLAS00000152";
        /// <summary>
        /// Both values are uppercase, and default string equality in C# is case-sensitive, so
        /// Vessel or Office would not match them.
        /// </summary>
        public const string InitiatedByVessel = "VESSEL";
        public const string InitiatedByOffice = "OFFICE";
        public const string ModIdCreated = "ModIdCreated";
        public const string ModIdStatusUpdated = "ModIdStatusUpdated";
        public const string ChangeEffectiveId = "GLAS00000026";
        /// <summary>
        /// The &amp;#x0a; sequence is an XML character reference for a line feed. In a C# string it
        /// is six literal characters, and it becomes a line break only where XML or XAML parsing
        /// processes it.
        /// </summary>
        public const string ActionCompletedLabel = "Identify Actions required&#x0a;to complete";
        public const string AmendmentsRequiredLabel = "Identify amendments required&#x0a;to QMS";
        public const string MOCEffectiveId = "GLAS00000027";
        public const string MOCAttachmentUpdated = "MOCAttachmentUpdated";
        public const string AddDocument = "AddDocument";
        public const string Save = "Save";
        public const string Add = "Add";
        public const string Edit = "Edit";
        public const string MoaId = "GLAS00000024";
        public const string SendToApproval = "Submit for Approval";
        public const string EditGeometry = "EditGeometry";
        public const string ApproveChange = "Approve/Reject Change";
        public const string SelectTaskDetailTab = "SelectTaskDetailTab";
        public const string Escalated = "Escalated";
        public const string ModId = "ModId";
        public const string VesselId = "VesselId";
        public const string IsStatusFilterAll = "IsStatusFilterAll";
        public const string IsTypeFilterAll = "IsTypeFilterAll";
        public const string SelectedVessel = "SelectedVessel";
        public const string Identifier = "Identifier";
        public const string DisplayText = "DisplayText";

        /// <summary>
        /// From here to the end the members are static fields rather than const. They are read at
        /// runtime, can be reassigned by any code, and cannot serve as switch case labels or
        /// attribute arguments.
        /// </summary>
        public static string RequestForChange = "Request for Change";

        public static string ChangeApproved = "Change Approved";
        public static string ApprovalPending = "Approval Pending";

        public static string RAApproved = "RA Approved";

        public static string ChangeImplemented = "Change Implemented";

        public static string Closed = "Closed";

        public static string MapRADialog = "MapRADialogView";
        public static string OfficeRiskAssessmentTabView = "OfficeRiskAssessmentTabView";
        public static string AddFCM = "MOCAddFCM";
        public static string FCMAdded = "MOCFCMAdded";
        public static string MocType = "Type";

        public static string EditMOC = "Edit MOC";
        public static string AddMOC = "Add Office MOC";
        public static string CopyMOC = "Copy MOC";


        public static string TaskDetailLabel = "Task Detail";
        public static string SubTaskDetailLabel = "Sub-Task Detail";
        public static string EscalationAndApprovalTab = "ESCALATION AND APPROVAL";
        public static string MapRAAndTask = "Map RA & Task";
        public static string FinalApprovalPending = "Final Approval Pending";
        public static string FinalChangeApprove = "Final Change Approve";
        /// <summary>
        /// The text reads Initial Approval Pending even though the member is named
        /// OfficeApprovalPending.
        /// </summary>
        public static string OfficeApprovalPending = "Initial Approval Pending";
    }
}
