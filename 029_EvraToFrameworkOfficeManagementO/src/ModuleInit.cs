/*
 * Registers the office management-of-change module with the framework's module service.
 * GetModuleInfo describes the module by a name, an icon built from a resource key and a boolean
 * flag. RegisterViews then pairs each view class with its view model under that same module name.
 * Each registration's key is nameof applied to the view class, which is its short class name, so
 * code that reaches a view by string must use exactly that name. Neither method keeps state.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.View;
using EvraTo.Framework.OfficeManagementOfChange.View.Start;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.AddMOC.Checklist;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.ChangeDetails;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.CompleteTask;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.Escalate;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.EditTaskDetails;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.Implementation;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.MapRA;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.Reopen;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.ReviewAndApprove;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.RiskAssessment;
using EvraTo.Framework.OfficeManagementOfChange.View.Start.TaskDetails;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.AddMOC.Checklist;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ChangeDetails;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.CompleteTask;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.EditTaskDetails;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.FinalOfficeMOCReview;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Reopen;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ReviewAndApprove;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.RiskAssessment;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OfficeManagementOfChange
{
    /// <summary>
    /// Derives from BaseModuleInit and supplies only the two overrides below, holding no fields of
    /// its own.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on each call rather than caching one.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name OfficeManagementOfChange must match the module name passed to every
            // RegisterView call below. The icon comes from the resource key
            // ManagementOfChangeGeometry, and the third argument is passed as false, with its
            // meaning set by ModuleInfo.
            return new ModuleInfo("OfficeManagementOfChange", new ResourceIcon("ManagementOfChangeGeometry"), false);
        }

        /// <summary>
        /// Makes one RegisterView call per screen, each giving the view type, the view-model type,
        /// the module name and a key. Adding a screen means adding one line here with the same
        /// module name and a view/view-model pair; a view left out is not registered by this
        /// module.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view is the only one here from the View namespace itself; every other view
            // comes from a View.Start sub-namespace.
            moduleService.RegisterView<OfficeManagementOfChangeStartView, OfficeManagementOfChangeStartViewModel>("OfficeManagementOfChange", nameof(OfficeManagementOfChangeStartView));

            // nameof yields the simple class name, for example "AddOfficeMOCDialogView", so
            // renaming a view class also changes the key that other code must use to reach it.
            moduleService.RegisterView<OfficeManagementOfChangeListDetailView, OfficeManagementOfChangeListDetailViewModel>("OfficeManagementOfChange", nameof(OfficeManagementOfChangeListDetailView));
            moduleService.RegisterView<AddOfficeMOCDialogView, AddOfficeMOCDialogViewModel>("OfficeManagementOfChange", nameof(AddOfficeMOCDialogView));
            moduleService.RegisterView<AddOfficeTaskDialogView, AddOfficeTaskDialogViewModel>("OfficeManagementOfChange", nameof(AddOfficeTaskDialogView));
            moduleService.RegisterView<EditOfficeTaskDetailsView, EditOfficeTaskDetailsViewModel>("OfficeManagementOfChange", nameof(EditOfficeTaskDetailsView));
            moduleService.RegisterView<OfficeTaskCommentHistoryDialogView, OfficeTaskCommentHistoryDialogViewModel>("OfficeManagementOfChange", nameof(OfficeTaskCommentHistoryDialogView));
            moduleService.RegisterView<AddOfficeTaskDetailDialogView, AddOfficeTaskDetailDialogViewModel>("OfficeManagementOfChange", nameof(AddOfficeTaskDetailDialogView));
            moduleService.RegisterView<AddOfficeTaskConfirmationDialogView, AddOfficeTaskConfirmationDialogViewModel>("OfficeManagementOfChange", nameof(AddOfficeTaskConfirmationDialogView));
            moduleService.RegisterView<OfficeCompleteTaskView, OfficeCompleteTaskViewModel>("OfficeManagementOfChange", nameof(OfficeCompleteTaskView));
            moduleService.RegisterView<OfficeMOCMapRAMainDialogView, OfficeMOCMapRAMainDialogViewModel>("OfficeManagementOfChange", nameof(OfficeMOCMapRAMainDialogView));
            moduleService.RegisterView<OfficeApprovalToProceedDialogView, OfficeApprovalToProceedDialogViewModel>("OfficeManagementOfChange", nameof(OfficeApprovalToProceedDialogView));

            // Navigation views for escalation and review are registered the same way as the
            // dialogs; only the type pair and key differ.
            moduleService.RegisterView<OfficeReviewEscalateNavigationView, OfficeReviewEscalateNavigationViewModel>("OfficeManagementOfChange", nameof(OfficeReviewEscalateNavigationView));
            moduleService.RegisterView<EscalateOfficeMOCNavigationView, EscalateOfficeMOCNavigationViewModel>("OfficeManagementOfChange", nameof(EscalateOfficeMOCNavigationView));
            moduleService.RegisterView<CloseOfficeMOCDialogView, CloseOfficeMOCDialogViewModel>("OfficeManagementOfChange", nameof(CloseOfficeMOCDialogView));
            // ChangeStatusOfOfficeChangeDialogView is paired with
            // ChangeStatusOfOfficeChangeViewModel, not a ...DialogViewModel. View-model names
            // therefore cannot be derived from view names by swapping the suffix.
            moduleService.RegisterView<ChangeStatusOfOfficeChangeDialogView, ChangeStatusOfOfficeChangeViewModel>("OfficeManagementOfChange", nameof(ChangeStatusOfOfficeChangeDialogView));
            moduleService.RegisterView<ImplementOfficeChangeDialogView, ImplementOfficeChangeDialogViewModel>("OfficeManagementOfChange", nameof(ImplementOfficeChangeDialogView));
            moduleService.RegisterView<OfficeMOCAddEditCrewView, OfficeMOCAddEditCrewViewModel>("OfficeManagementOfChange", nameof(OfficeMOCAddEditCrewView));
            moduleService.RegisterView<OfficeMOCMapRADialogView, OfficeMOCMapRADialogViewModel>("OfficeManagementOfChange", nameof(OfficeMOCMapRADialogView));
            moduleService.RegisterView<AddOfficeMOCFCMDialogView, AddOfficeMOCFCMDialogViewModel>("OfficeManagementOfChange", nameof(AddOfficeMOCFCMDialogView));
            moduleService.RegisterView<OfficeMOCAddEditAdditionalHazardDialogView, OfficeMOCAddEditAdditionalHazardDialogViewModel>("OfficeManagementOfChange", nameof(OfficeMOCAddEditAdditionalHazardDialogView));
            moduleService.RegisterView<AddEditEscalateOfficeNavigationView, AddEditEscalateOfficeNavigationViewModel>("OfficeManagementOfChange", nameof(AddEditEscalateOfficeNavigationView));
            moduleService.RegisterView<OfficeManageActionNavigationView, OfficeManageActionNavigationViewModel>("OfficeManagementOfChange", nameof(OfficeManageActionNavigationView));
            moduleService.RegisterView<OfficeManageActionAddEditView, OfficeManageActionAddEditViewModel>("OfficeManagementOfChange", nameof(OfficeManageActionAddEditView));
            moduleService.RegisterView<CopyOfficeRiskAssessmentReviewView, CopyOfficeRiskAssessmentReviewViewModel>("OfficeManagementOfChange", nameof(CopyOfficeRiskAssessmentReviewView));
            moduleService.RegisterView<OfficeTaskBreakDownAddEditPermitView, OfficeTaskBreakDownAddEditPermitViewModel>("OfficeManagementOfChange", nameof(OfficeTaskBreakDownAddEditPermitView));
            moduleService.RegisterView<OfficeApprovalToProceedDetailsDialogView, OfficeApprovalToProceedDetailsDialogViewModel>("OfficeManagementOfChange", nameof(OfficeApprovalToProceedDetailsDialogView));
            moduleService.RegisterView<CloseOfficeDetailsDialogView, CloseOfficeDetailsDialogViewModel>("OfficeManagementOfChange", nameof(CloseOfficeDetailsDialogView));
            moduleService.RegisterView<ApproveOfficeRiskAssessmentDialogView, ApproveOfficeRiskAssessmentDialogViewModel>("OfficeManagementOfChange", nameof(ApproveOfficeRiskAssessmentDialogView));
            moduleService.RegisterView<OfficeRiskAssessmentApprovalToProceedDialogView, OfficeRiskAssessmentApprovalToProceedDialogViewModel>("OfficeManagementOfChange", nameof(OfficeRiskAssessmentApprovalToProceedDialogView));
            moduleService.RegisterView<OfficeMOCChecklistDialogView, OfficeMOCChecklistDialogViewModel>("OfficeManagementOfChange", nameof(OfficeMOCChecklistDialogView));
            // This AddNewOfficeMOCDialogView and the earlier AddOfficeMOCDialogView are separate
            // registrations with different keys, so callers must choose by exact name.
            moduleService.RegisterView<AddNewOfficeMOCDialogView, AddNewOfficeMOCDialogViewModel>("OfficeManagementOfChange", nameof(AddNewOfficeMOCDialogView));
            moduleService.RegisterView<ReviewAndApproveOfficeMOCDialogView, ReviewAndApproveOfficeMOCDialogViewModel>("OfficeManagementOfChange", nameof(ReviewAndApproveOfficeMOCDialogView));
            moduleService.RegisterView<OfficeMOCFinalReviewDialogView, OfficeMOCFinalReviewDialogViewModel>("OfficeManagementOfChange", nameof(OfficeMOCFinalReviewDialogView));
            moduleService.RegisterView<EscalateOfficeMOCTaskAndRADetailsDialogView, EscalateOfficeMOCTaskAndRADetailsDialogViewModel>("OfficeManagementOfChange", nameof(EscalateOfficeMOCTaskAndRADetailsDialogView));
            // The last registration follows the same pattern, with module name, type pair and
            // nameof key.
            moduleService.RegisterView<ReopenOfficeMOCCommentDetailsDialogView, ReopenOfficeMOCCommentDetailsDialogViewModel>("OfficeManagementOfChange", nameof(ReopenOfficeMOCCommentDetailsDialogView));
        }
    }
}
