/*
 * Collects compile-time constants for the onboard crewing area. Most are view names, but the class
 * also mixes in the module name, icon key and title text, upper-case tab and account titles, a
 * grid column caption, short key strings such as CrewId and VesselId, a one-entry file-dialog
 * filter, report captions and one double value. All are consts, so each value is copied into
 * calling assemblies when they compile and edits reach them only after a rebuild; the class holds
 * no state.
 */
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    /// <summary>
    /// One of several static classes named Constants in the program; when this namespace is
    /// imported together with an office namespace, qualify references as OnboardCrewing.Constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The module name
        /// </summary>
        public const string ModuleName = "OnboardCrewing";

        public const string ModuleIcon = "CrewOnBoardGeometry";
        
        public const string ModuleTitle= "Onboard Crew";
            
        public const string ModuleTooltip = "Onboard Crew";

        /// <summary>
        /// The start view
        /// </summary>
        public const string StartView = "OnboardCrewingStartView";
        /// <summary>
        /// Here the value does not follow the identifier: CrewTOMView holds
        /// CrewManagementNavigationView, so searching for the string will not turn up this
        /// constant's name.
        /// </summary>
        public const string CrewTOMView = "CrewManagementNavigationView";
        #region Expenses Management
        public const string ExpensesNavigationView = "ExpensesNavigationView";
        /// <summary>
        /// Upper-case display text rather than a view key; any comparison against it must match the
        /// case exactly, since ordinal string equality in C# is case sensitive.
        /// </summary>
        public const string ExpensesTabTitle = "EXPENSES";
        public const string CashAccountNavigationView = "CashAccountNavigationView";
        public const string VesselCashAccountNavigationView = "VesselCashAccountNavigationView";
        #endregion  Expenses Management

        #region Earning And Deductions Management
        public const string CrewEarningDeductionNavigationView = "CrewEarningDeductionNavigationView";
        /// <summary>
        /// Slopchest and welfare account keys sit beside the earning and deduction view; the
        /// account titles PaymentCardTitle and CommunicationsTitle at the end of the class are
        /// upper-case display text instead.
        /// </summary>
        public const string SlopchestAccountNavigationView = "SlopchestAccountNavigationView";
        public const string WelfareAccountNavigationView = "WelfareAccountNavigationView";
        #endregion Earning And Deductions Management

        #region Crew Personal Detail

        public const string OnboardCrewPersonalDetailNavigationView = "OnboardCrewPersonalDetailNavigationView";

        #endregion

        #region ReopenAppraisal View
        public const string ReopenAppraisalNavigationView = "ReopenAppraisalNavigationView";
        #endregion ReopenAppraisal View

        #region [Accounting-Receipt_Payment]

        public const string AccountingReceiptsNavigationView = "AccountingReceiptsNavigationView";
        public const string AccountingPaymentsNavigationView = "AccountingPaymentsNavigationView";

        #endregion

        #region[OnboardCrewChange]
        public const string OnboardCrewChangeNavigationView = "OnboardCrewChangeNavigationView";
        /// <summary>
        /// AddCrewNavigationView and AddCrewWizardView are separate keys; the values in this
        /// region, like most in this class, have no module prefix, so they stay unique only if no
        /// other module uses the same string.
        /// </summary>
        public const string AddCrewNavigationView = "AddCrewNavigationView";
        public const string SignOffUnsyncCrewView = "SignOffUnsyncCrewView";
        public const string AddCrewWizardView = "AddCrewWizardView";
        public const string ManageCrewNavigationView = "ManageCrewNavigationView";
        /// <summary>
        /// Three distinct document keys exist in this class: this one, AddDocumentNavigationView
        /// and AddCrewDocumentNavigationView; they differ only in the words before Document.
        /// </summary>
        public const string ManageCrewAddDocumentNavigationView = "ManageCrewAddDocumentNavigationView";
        public const string EditCrewNavigationView = "EditCrewNavigationView";
        public const string DeactivateCrewNavigationView = "DeactivateCrewNavigationView";
        public const string SalesToCharterersAndOwnersNavigationView = "SalesToCharterersAndOwnersNavigationView";
        public const string SalesToCrewNavigationView = "SalesToCrewNavigationView";
        public const string SubmitCrewEarningNavigationView = "SubmitCrewEarningNavigationView";
        public const string TransferToGalleyNavigationView = "TransferToGalleyNavigationView";
        public const string AllotmentsNavigationView = "AllotmentsNavigationView";
        #endregion

        #region Crew Disbursement

        /// <summary>
        /// CashAdvanceNavigationView, CashAdvanceRequestNavigationView and
        /// CrewCashAdvanceReportNavigationView are three distinct cash-advance keys; the caption
        /// Cash Advance Summary further down is display text, not a key.
        /// </summary>
        public const string CashAdvanceNavigationView = "CashAdvanceNavigationView";
        public const string AddExpensesNavigationView = "AddExpensesNavigationView";
        public const string AddAllotmentsNavigationView = "AddAllotmentsNavigationView";

        #endregion

        public const string OnboardAlertCrewChangeNavigationView = "OnboardAlertCrewChangeNavigationView";

        public const string SubmitCrewDeductionNavigationView = "SubmitCrewDeductionNavigationView";

        public const string AttachmentsNavigationView = "AttachmentsNavigationView";

        public const string EditCrewPhysicalDetailsView = "EditCrewPhysicalDetailsView";

        public const string SubmitAccountNavigationView = "SubmitAccountNavigationView";

        public const string AccountHistoryNavigationView = "AccountHistoryNavigationView";

        /// <summary>
        /// One of several Invalid... views, alongside InvalidAllotmentNavigationView,
        /// InvalidAddCertificateView, InvalidAddAllotmentView and
        /// InvalidFinalWageOfBalanceNavigationView, each its own string.
        /// </summary>
        public const string InvalidSubmitAccountsView = "InvalidSubmitAccountsView";

        public const string EditCrewEarningDeductionNavigationView = "EditCrewEarningDeductionNavigationView";

        #region OnboardCrewingLandingPage
        public const string OnboardCrewingLandingPageView = "OnboardCrewingLandingPageView";
        #endregion //OnboardCrewingLandingPage

        public const string CrewEarningDeductionViewTransactionNavigationView = "CrewEarningDeductionViewTransactionNavigationView";

        public const string ViewExpensesNavigationView = "ViewExpensesNavigationView";

        public const string EditExpensesNavigationView = "EditExpensesNavigationView";

        #region CargoManager
        public const string CashAdvanceRequestNavigationView = "CashAdvanceRequestNavigationView";

        public const string CopyAllotmentNavigationView = "CopyAllotmentNavigationView";

        public const string NaNAwaitingResponseNavigationView = "NaNAwaitingResponseNavigationView";

        public const string PendingAvailabilityRequestNavigationView = "PendingAvailabilityRequestNavigationView";

        public const string InvalidAllotmentNavigationView = "InvalidAllotmentNavigationView";

        public const string ConflictingAllotmentNavigationView = "ConflictingAllotmentNavigationView";

        public const string NANManagerNavigationView = "NANManagerNavigationView";
        #endregion CargoManager


        /// <summary>
        ///add Certificate
        /// </summary>
        public const string AddCertificateNavigationView = "AddCertificateNavigationView";

        public const string InvalidAddCertificateView = "InvalidAddCertificateView";

        /// <summary>
        /// Add Document
        /// </summary>
        public const string AddDocumentNavigationView = "AddDocumentNavigationView";

        #region PerformanceManagement
        /// <summary>
        /// Performance Management Start View
        /// </summary>
        public const string PerformanceManagementStartView = "PerformanceManagementStartView";

        public const string JoiningBriefingNavigationView = "JoiningBriefingNavigationView";

        public const string ReviewObjectivesNavigationView = "ReviewObjectivesNavigationView";

        public const string MidTermReviewNavigationView = "MidTermReviewNavigationView";
        /// <summary>
        /// A column caption, not a view key: the text includes a hyphen and a space, so code that
        /// finds a column by its header must use exactly Mid-Term Feedback.
        /// </summary>
        public const string MidTermFeedbackColumnName = "Mid-Term Feedback";

        public const string AddTrainingNeedsNavigationView = "AddTrainingNeedsNavigationView";
        
        /// <summary>
        /// The performance management keys in this region are separate strings from
        /// AddEditAppraisalView, CrewAppraisalsListingNavigationView and the other appraisal keys
        /// declared after the region ends.
        /// </summary>
        public const string AppraisalDueDateNavigationView = "AppraisalDueDateNavigationView";

        public const string ViewPerformanceLogNavigationView = "ViewPerformanceLogNavigationView";

        public const string AttachmentEditNavigationView = "AttachmentEditNavigationViewModel";

        public const string KnowledgeDescriptionNavigationView = "KnowledgeDescriptionNavigationView";

        public const string AddObjectiveNavigationView = "AddObjectiveNavigationView";

        #endregion PerformanceManagement
        public const string ObjectiveReviewHistoryNavigationView = "ObjectiveReviewHistoryNavigationView";

        public const string AccountSetupNavigationView = "AccountSetupNavigationView";
        public const string ActiveObjectiveNavigationView = "ActiveObjectiveNavigationView";

        public const string AddEditAppraisalView = "AddEditAppraisalView";

        public const string ActiveTrainingNeedsNavigationView = "ActiveTrainingNeedsNavigationView";
        public const string InvalidAddAllotmentView = "InvalidAddAllotmentView";

        public const string SelectCrewNavigationView = "SelectCrewNavigationView";

        public const string AddAvailabilityRequestNavigationView = "AddAvailabilityRequestNavigationView";

        public const string InvalidFinalWageOfBalanceNavigationView = "InvalidFinalWageOfBalanceNavigationView";

        public const string AddEditAppraisalAttachmentsView = "AddEditAppraisalAttachmentsView";

        public const string PrintAppraisalNavigationView = "PrintAppraisalNavigationView";

        #region CC
        public const string ApproveExpensesRequestView = "ApproveExpensesRequestView";
        #endregion CC

        public const string SubmitForOffsignerDialogView = "SubmitForOffsignerDialogView";

        public const string CrewCashAdvanceReportNavigationView = "CrewCashAdvanceReportNavigationView";

        public const string AllotmentValidationNavigationView = "AllotmentValidationNavigationView";

        public const string BasicWageValidationNavigationView = "BasicWageValidationNavigationView";
        public const string OnboardPayslipAndPortageStartView = "OnboardPayslipAndPortageStartView";
        public const string CombineUnsyncCrewWithSyncCrewView = "CombineUnsyncCrewWithSyncCrewView";
        public const string CombineConfirmationView = "CombineConfirmationView";
        public const string CombineRecordsNavigationView = "CombineRecordsNavigationView";

        public const string AddCrewDocumentNavigationView = "AddCrewDocumentNavigationView";
        /// <summary>
        /// EditCrewNavigationView, EditSyncCrewNavigationView and EditCrewInputDialogView below are
        /// three separate edit keys that differ only by the words Sync and Input.
        /// </summary>
        public const string EditSyncCrewNavigationView = "EditSyncCrewNavigationView";

        /// <summary>
        /// The IMO Crew List Report View name.
        /// </summary>
        public const string IMOCrewListReportView = "IMOCrewListReportView";
        public const string CrewOnboardReportDialogView = "CrewOnboardReportDialogView";

        //Crew Appraisals Listing
        public const string CrewAppraisalsListingNavigationView = "CrewAppraisalsListingNavigationView";

        public const string MultiAppraisalPromptNavigationView = "MultiAppraisalPromptNavigationView";

        public const string AddCrewStructureTeamNavigationView = "AddCrewStructureTeamNavigationView";

		public const string EditCrewTeamNavigationView = "EditCrewTeamNavigationView";

		public const string AddCrewToTeamNavigationView = "AddCrewToTeamNavigationView";

        #region Responsibility
        /// <summary>
        /// This value ends in Dialog rather than View, one of several naming patterns in the class,
        /// so the suffix alone does not tell whether a value names a dialog.
        /// </summary>
        public const string ViewTeamResponsibilityDialog= "ViewTeamResponsibilityDialog";
        #endregion

        #region [PMS-2851]Team

        public const string ViewTeamHistoryView="ViewTeamHistoryView";
        #endregion


        /// <summary>
        /// Unlike the view names around it, this value is the bare word View rather than a full
        /// view name.
        /// </summary>
        public const string MenuItemView = "View";

        public const string ViewGeometry = "ViewGeometry";

        /// <summary>
        /// CrewId, NokId, IsInViewMode, VesselId and SaveAction each hold a string identical to
        /// their identifier, which lets them serve as keys whose text matches the constant's name.
        /// </summary>
        public const string CrewId = "CrewId";

        public const string NokId = "NokId";

        public const string IsInViewMode = "IsInViewMode";
        /// <summary>
        /// ViewNextOfKinView is a view name, while NokId and IsInViewMode just above are plain key
        /// strings kept next to it.
        /// </summary>
        public const string ViewNextOfKinView = "ViewNextOfKinView";

        public const double AgeCalculationConstant = 0.0027379092633269355;

        public const string AuditLogDetailsDialogView = "AuditLogDetailsDialogView";
        public const string EditCrewInputDialogView = "EditCrewInputDialogView";

        public const string SaveAction = "SaveAction";

        #region CCU_Transaction
        /// <summary>
        /// The strings in this region are plain keys equal to their names, except
        /// CrewOBAddAttachmentDialogView, which is a view name, and ContractTemplateFileTypes,
        /// which is filter text.
        /// </summary>
        public const string EarningAndDeductionParameter = "EarningAndDeductionParameter";
        public const string Files = "Files";
        public const string TransactionTypeId = "TransactionTypeId";

        public const string SelectedAttachments = "SelectedAttachments";
        public const string AttachmentParameter = "AttachmentParameter";
        public const string CrewOBAddAttachmentDialogView = "CrewOBAddAttachmentDialogView";
        /// <summary>
        /// Attachments differs from AttachmentsNavigationView above; the two are separate strings
        /// even though both concern attachments.
        /// </summary>
        public const string Attachments = "Attachments";
        /// <summary>
        /// File-dialog filter text with one description and pattern pair: the part before the bar
        /// is shown to the user, and *.pdf after it limits the list to PDF files.
        /// </summary>
        public const string ContractTemplateFileTypes = "Pdf Files |*.pdf";

        public const string CurrencyList = "CurrencyList";
        #endregion

        public const string CashAdvanceSummary = "Cash Advance Summary";
        /// <summary>
        /// Display text with a space between ADM and 10, so it must be used exactly as written.
        /// </summary>
        public const string Adm10 = "ADM 10";

        public const string VesselId = "VesselId";

        /// <summary>
        /// Crew earnings and deductions has several submit views: this dialog,
        /// SubmitCrewEarningNavigationView and SubmitCrewDeductionNavigationView, each a different
        /// string.
        /// </summary>
        public const string CrewEarningsDeductionsSubmitDialogView = "CrewEarningsDeductionsSubmitDialogView";

        /// <summary>
        /// Dialog view name to open re-open OB CA (Accounting enhancement -  Onboard Crew)
        /// </summary>
        public const string ReOpenOBCAPeriodReasonDialogView = "ReOpenOBCAPeriodReasonDialogView";
		#region NEW
		/// <summary>
		/// Payment Card Title
		/// </summary>
		public const string PaymentCardTitle = "PAYMENT CARD ACCOUNT";
		/// <summary>
		/// Communications Title
		/// </summary>
		public const string CommunicationsTitle = "COMMUNICATIONS ACCOUNT";
		#endregion
	}
}
