/*
 * Declares the compile-time strings for the office management-of-change area: an upload
 * file-dialog filter, the module name, icon key, title and tooltip text, and the names of its
 * start, list, dialog and navigation views. As consts, the values are compiled into every assembly
 * that reads them, so an edited value takes effect there only after a rebuild. The class has no
 * state and no methods.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    /// <summary>
    /// Shares its simple name with the Constants classes of the office inspection and onboard
    /// crewing namespaces; a file that imports this namespace alongside either of them must qualify
    /// which one it means.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The cloud document upload file filter
        /// </summary>
        public const string CloudDocumentUploadFileFilter = "Text Files (.txt)|*.txt|Pdf Files (*.pdf)|*.pdf|bmp files (.bmp)|*.bmp|png files (.png)|*.png|CSV Files (.csv)|*.csv|GIF Files (.gif)|*.gif|JPEG Files (.jpeg)|*.jpeg|JPG Files (.jpg)|*.jpg|Excel Files (.xlsx)|*.xlsx|Word Document Files (.docx)|*.docx|Word Document Files (.doc)|*.doc|Excel Files (.xls)|*.xls |All Files|*.pdf;*.bmp;*.csv;*.gif;*.jpeg;*.jpg;*.xlsx;*.docx;*.doc;*.xls;*.txt;*.png";

        /// <summary>
        /// Module Name
        /// </summary>
        public const string ModuleName = "OfficeManagementOfChange";

        /// <summary>
        /// Module Icon
        /// </summary>
        public const string ModuleIcon = "ManagementOfChangeGeometry";

        /// <summary>
        /// Module Title
        /// </summary>
        public const string ModuleTitle = "Office Management of Change";

        /// <summary>
        /// Module Tooltip
        /// </summary>
        public const string ModuleTooltip = "Office Management of Change";

        /// <summary>
        /// OfficeManagementOfChange View
        /// </summary>
        public const string StartView = "OfficeManagementOfChangeStartView";

        /// <summary>
        /// In this class every value is spelled exactly like its identifier, so searching for
        /// either finds the same key; unlike the office inspection names, the module word sits in
        /// different places (OfficeManagementOfChange..., AddOffice..., CloseOffice...), so no
        /// single prefix picks out this module's views.
        /// </summary>
        public const string OfficeManagementOfChangeListDetailView = "OfficeManagementOfChangeListDetailView";

        /// <summary>
        /// AddOfficeMOCDialogView and AddNewOfficeMOCDialogView further down are separate strings,
        /// so the two cannot be swapped for one another.
        /// </summary>
        public const string AddOfficeMOCDialogView = "AddOfficeMOCDialogView";

        public const string AddOfficeTaskDialogView = "AddOfficeTaskDialogView";

        public const string EditOfficeTaskDetailsView = "EditOfficeTaskDetailsView";

        public const string OfficeTaskCommentHistoryDialogView = "OfficeTaskCommentHistoryDialogView";

        public const string AddOfficeTaskDetailDialogView = "AddOfficeTaskDetailDialogView";

        public const string AddOfficeTaskConfirmationDialogView = "AddOfficeTaskConfirmationDialogView";
        
        public const string OfficeCompleteTaskView = "OfficeCompleteTaskView";

        /// <summary>
        /// Close to OfficeMOCMapRADialogView further down; the two values differ only by the word
        /// Main, so a caller must pick the one it means, since a near miss is a different key.
        /// </summary>
        public const string OfficeMOCMapRAMainDialogView = "OfficeMOCMapRAMainDialogView";

        /// <summary>
        /// Three approval-to-proceed keys exist: this one, OfficeApprovalToProceedDetailsDialogView
        /// and OfficeRiskAssessmentApprovalToProceedDialogView, each a distinct string.
        /// </summary>
        public const string OfficeApprovalToProceedDialogView = "OfficeApprovalToProceedDialogView";

        public const string OfficeReviewEscalateNavigationView = "OfficeReviewEscalateNavigationView";

        /// <summary>
        /// Escalation likewise has three distinct keys: this navigation view,
        /// AddEditEscalateOfficeNavigationView and EscalateOfficeMOCTaskAndRADetailsDialogView.
        /// </summary>
        public const string EscalateOfficeMOCNavigationView = "EscalateOfficeMOCNavigationView";

        public const string CloseOfficeMOCDialogView = "CloseOfficeMOCDialogView";

        public const string ChangeStatusOfOfficeChangeDialogView = "ChangeStatusOfOfficeChangeDialogView";

        public const string ImplementOfficeChangeDialogView = "ImplementOfficeChangeDialogView";

        public const string OfficeMOCAddEditCrewView = "OfficeMOCAddEditCrewView";

        public const string OfficeMOCMapRADialogView = "OfficeMOCMapRADialogView";

        public const string AddOfficeMOCFCMDialogView = "AddOfficeMOCFCMDialogView";

        public const string OfficeMOCAddEditAdditionalHazardDialogView = "OfficeMOCAddEditAdditionalHazardDialogView";

        public const string AddEditEscalateOfficeNavigationView = "AddEditEscalateOfficeNavigationView";
       
        public const string OfficeManageActionNavigationView = "OfficeManageActionNavigationView";

        public const string OfficeManageActionAddEditView = "OfficeManageActionAddEditView";

        public const string CopyOfficeRiskAssessmentReviewView = "CopyOfficeRiskAssessmentReviewView";

        public const string OfficeTaskBreakDownAddEditPermitView = "OfficeTaskBreakDownAddEditPermitView";

        public const string OfficeApprovalToProceedDetailsDialogView = "OfficeApprovalToProceedDetailsDialogView";

        public const string CloseOfficeDetailsDialogView = "CloseOfficeDetailsDialogView";

        public const string ApproveOfficeRiskAssessmentDialogView = "ApproveOfficeRiskAssessmentDialogView";

        public const string OfficeRiskAssessmentApprovalToProceedDialogView = "OfficeRiskAssessmentApprovalToProceedDialogView";

        public const string OfficeMOCChecklistDialogView = "OfficeMOCChecklistDialogView";

        public const string AddNewOfficeMOCDialogView = "AddNewOfficeMOCDialogView";

        public const string ReviewAndApproveOfficeMOCDialogView = "ReviewAndApproveOfficeMOCDialogView";

        public const string OfficeMOCFinalReviewDialogView = "OfficeMOCFinalReviewDialogView";

        public const string EscalateOfficeMOCTaskAndRADetailsDialogView = "EscalateOfficeMOCTaskAndRADetailsDialogView";

        public const string ReopenOfficeMOCCommentDetailsDialogView = "ReopenOfficeMOCCommentDetailsDialogView";
    }
}
