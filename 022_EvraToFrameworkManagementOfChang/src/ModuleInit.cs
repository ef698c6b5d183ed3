/*
 * Plugs the management-of-change screens into the host's module system. GetModuleInfo describes
 * the module to the BaseModuleInit base class with the name "ManagementOfChange", an icon built
 * from a resource key, and a false flag. RegisterViews then gives the module service one entry per
 * screen. Each entry pairs a view type with its view model type through RegisterView's two generic
 * arguments and files the pair under the module name plus a string key. The module name string is
 * the same in GetModuleInfo and in every registration, and every key is the short class name of
 * the view being registered.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.View;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start;
using EvraTo.Framework.ManagementOfChange.View.Start;
using EvraTo.Framework.ManagementOfChange.View.Start.ChangeDetails;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.ChangeDetails;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Implementation;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Attachment;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RiskAssessment;
using EvraTo.Framework.ManagementOfChange.View.Start.RiskAssessment;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.FCM;
using EvraTo.Framework.ManagementOfChange.View.Start.FCM;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC;
using EvraTo.Framework.ManagementOfChange.View.Start.AddMOC;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.TaskDetails;
using EvraTo.Framework.ManagementOfChange.View.Start.TaskDetails;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.EditTaskDetails;
using EvraTo.Framework.ManagementOfChange.View.Start.EditTaskDetails;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate;
using EvraTo.Framework.ManagementOfChange.View.Start.Escalate;
using EvraTo.Framework.ManagementOfChange.View.Start.CompleteTask;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.CompleteTask;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary;
using EvraTo.Framework.ManagementOfChange.View.Start.Summary;
using EvraTo.Framework.ManagementOfChange.View.Start.Approve;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.ReopenMOC;
using EvraTo.Framework.ManagementOfChange.View.Start.Reopen;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.FinalMOCReview;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RequiredApproval;
using EvraTo.Framework.ManagementOfChange.View.Start.RequiredApproval;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.RecordImplementation;
using EvraTo.Framework.ManagementOfChange.View.Start.RecordImplementation;


namespace EvraTo.Framework.ManagementOfChange
{
    /// <summary>
    /// Module to initialize ManagementOfChange module, register it in ModuleService and register all available views
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Get ModuleInfo for ManagementOfChange module
        /// </summary>
        /// <returns>ModuleInfo object with module infomation</returns>
        protected override ModuleInfo GetModuleInfo()
        {
            // The first argument is the module name that each RegisterView call below repeats as a
            // separate literal, so changing it here alone leaves the views filed under the old
            // name. "ManagementOfChangeGeometry" is a resource key handed to ResourceIcon, not
            // geometry data, and the third argument is passed as false.
            return new ModuleInfo("ManagementOfChange", new ResourceIcon("ManagementOfChangeGeometry"), false);
        }
        /// <summary>
        /// Register views in ModuleService
        /// </summary>
        /// <param name="moduleService">ModuleService to register views</param>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Each call files a view and view-model pair under the module name and a key. Every
            // key in this method is the view's short class name written as a string literal rather
            // than with nameof, so renaming a view class leaves its key unchanged unless the
            // literal is edited too. All keys here are distinct.
            moduleService.RegisterView<ManagementOfChangeStartView, ManagementOfChangeStartViewModel>("ManagementOfChange", "ManagementOfChangeStartView");
            moduleService.RegisterView<ManagementOfChangeListDetailView, ManagementOfChangeListDetailViewModel>("ManagementOfChange", "ManagementOfChangeListDetailView");
            // Dialogs for adding and closing an MOC and for navigating its attachments; like the
            // rest, each entry differs from the others only in its type pair and key.
            moduleService.RegisterView<AddMOCDialogView, AddMOCDialogViewModel>("ManagementOfChange", "AddMOCDialogView");
            moduleService.RegisterView<CloseMOCDialogView, CloseMOCDialogViewModel>("ManagementOfChange", "CloseMOCDialogView");
            moduleService.RegisterView<MOCAttachmentNavigationView, MOCAttachmentNavigationViewModel>("ManagementOfChange", "MOCAttachmentNavigationView");
            // Approval-to-proceed, close-details, change-status and risk-assessment approval
            // dialogs are registered from here through the risk-assessment entries.
            moduleService.RegisterView<ImplementChangeDialogView, ImplementChangeDialogViewModel>("ManagementOfChange", "ImplementChangeDialogView");
            moduleService.RegisterView<ApprovalToProceedDialogView, ApprovalToProceedDialogViewModel>("ManagementOfChange", "ApprovalToProceedDialogView");
            moduleService.RegisterView<ApprovalToProceedDetailsDialogView, ApprovalToProceedDetailsDialogViewModel>("ManagementOfChange", "ApprovalToProceedDetailsDialogView");
            moduleService.RegisterView<CloseDetailsDialogView, CloseDetailsDialogViewModel>("ManagementOfChange", "CloseDetailsDialogView");
            // The pairing comes from the generic arguments, not from matching names. Here the view
            // ChangeStatusOfChangeDialogView is bound to ChangeStatusOfChangeViewModel, whose name
            // lacks the Dialog part, while the key still follows the view's name.
            moduleService.RegisterView<ChangeStatusOfChangeDialogView, ChangeStatusOfChangeViewModel>("ManagementOfChange", "ChangeStatusOfChangeDialogView");
            moduleService.RegisterView<ApproveRiskAssessmentDialogView, ApproveRiskAssessmentDialogViewModel>("ManagementOfChange", "ApproveRiskAssessmentDialogView");
            moduleService.RegisterView<View.Start.RiskAssessment.RiskAssessmentApprovalToProceedDialogView, RiskAssessmentApprovalToProceedDialogViewModel>("ManagementOfChange", "RiskAssessmentApprovalToProceedDialogView");
            // Crew, map RA, additional hazard, FCM and copied risk-assessment review screens.
            moduleService.RegisterView<MOCAddEditCrewView, MOCAddEditCrewViewModel>("ManagementOfChange", "MOCAddEditCrewView");
            moduleService.RegisterView<MOCMapRAMainDialogView, MOCMapRAMainDialogViewModel>("ManagementOfChange", "MOCMapRAMainDialogView");
            // The view type carries its namespace path because View.Start.MapRA is not among the
            // using directives. Only the matching ViewModel.Start.MapRA namespace is imported,
            // which lets the view model type stay unqualified.
            moduleService.RegisterView<View.Start.MapRA.MOCMapRADialogView, MOCMapRADialogViewModel>("ManagementOfChange", "MOCMapRADialogView");
            moduleService.RegisterView<MOCAddEditAdditionalHazardDialogView, MOCAddEditAdditionalHazardDialogViewModel>("ManagementOfChange", "MOCAddEditAdditionalHazardDialogView");
            moduleService.RegisterView<AddMOCFCMDialogView, AddMOCFCMDialogViewModel>("ManagementOfChange", "AddMOCFCMDialogView");
            moduleService.RegisterView<CopyRiskAssessmentReviewView, CopyRiskAssessmentReviewViewModel>("ManagementOfChange", "CopyRiskAssessmentReviewView");
            // Task screens: adding tasks and task details, permits in the task breakdown,
            // confirmation, editing, managing actions and comment history.
            moduleService.RegisterView<AddTaskDetailDialogView, AddTaskDetailDialogViewModel>("ManagementOfChange", "AddTaskDetailDialogView");
            moduleService.RegisterView<TaskBreakDownAddEditPermitView, TaskBreakDownAddEditPermitViewModel>("ManagementOfChange", "TaskBreakDownAddEditPermitView");
            moduleService.RegisterView<AddTaskDialogView, AddTaskDialogViewModel>("ManagementOfChange", "AddTaskDialogView");
            moduleService.RegisterView<AddTaskConfirmationDialogView, AddTaskConfirmationDialogViewModel>("ManagementOfChange", "AddTaskConfirmationDialogView");
            moduleService.RegisterView<EditTaskDetailsView, EditTaskDetailsViewModel>("ManagementOfChange", "EditTaskDetailsView");
            moduleService.RegisterView<ManageActionNavigationView, ManageActionNavigationViewModel>("ManagementOfChange", "ManageActionNavigationView");
            moduleService.RegisterView<ManageActionAddEditView, ManageActionAddEditViewModel>("ManagementOfChange", "ManageActionAddEditView");
            moduleService.RegisterView<TaskCommentHistoryDialogView, TaskCommentHistoryDialogViewModel>("ManagementOfChange", "TaskCommentHistoryDialogView");
            // Both types are written with their namespace paths because neither Checklist
            // namespace is imported above. The key drops the path and keeps only the view's class
            // name.
            moduleService.RegisterView<View.Start.AddMOC.Checklist.MOCChecklistDialogView, ViewModel.Start.AddMOC.Checklist.MOCChecklistDialogViewModel>("ManagementOfChange", "MOCChecklistDialogView");
            // Escalation navigation, add/edit escalation, task completion and escalation review
            // screens.
            moduleService.RegisterView<EscalateMOCNavigationView, EscalateMOCNavigationViewModel>("ManagementOfChange", "EscalateMOCNavigationView");
            moduleService.RegisterView<AddEditEscalateNavigationView, AddEditEscalateNavigationViewModel>("ManagementOfChange", "AddEditEscalateNavigationView");
            moduleService.RegisterView<CompleteTaskView, CompleteTaskViewModel>("ManagementOfChange", "CompleteTaskView");
            moduleService.RegisterView<ReviewEscalateNavigationView, ReviewEscalateNavigationViewModel>("ManagementOfChange", "ReviewEscalateNavigationView");
            // Four summary detail views for linked items, one per linked kind: JSA, defect, work
            // order and requisition. Each has its own pair and key.
            moduleService.RegisterView<MOCSummaryLinkedJSADetailView, MOCSummaryLinkedJSADetailViewModel>("ManagementOfChange", "MOCSummaryLinkedJSADetailView");
            moduleService.RegisterView<MOCSummaryLinkedDefectDetailView, MOCSummaryLinkedDefectDetailViewModel>("ManagementOfChange", "MOCSummaryLinkedDefectDetailView");
            moduleService.RegisterView<MOCSummaryLinkedWorkOrderDetailView, MOCSummaryLinkedWorkOrderDetailViewModel>("ManagementOfChange", "MOCSummaryLinkedWorkOrderDetailView");
            moduleService.RegisterView<MOCSummaryLinkedRequisitionDetailView, MOCSummaryLinkedRequisitionDetailViewModel>("ManagementOfChange", "MOCSummaryLinkedRequisitionDetailView");
            // Review, approval, new-MOC, comment and final-review dialogs for the MOC itself.
            moduleService.RegisterView<ReviewOrApproveMocWizardView, ReviewOrApproveMocWizardViewModel>("ManagementOfChange", "ReviewOrApproveMocWizardView");
            moduleService.RegisterView<AddNewMOCDialogView, AddNewMOCDialogViewModel>("ManagementOfChange", "AddNewMOCDialogView");
            moduleService.RegisterView<ReviewAndApproveMocDialogView, ReviewAndApproveMocDialogViewModel>("ManagementOfChange", "ReviewAndApproveMocDialogView");
            moduleService.RegisterView<MOCCommentDetailsDialogView, MOCCommentDetailsDialogViewModel>("ManagementOfChange", "MOCCommentDetailsDialogView");
            moduleService.RegisterView<MOCFinalReviewDialogView, MOCFinalReviewDialogViewModel>("ManagementOfChange", "MOCFinalReviewDialogView");
            // The remaining entries register alert and confirmation dialogs, stakeholder and
            // additional-approval dialogs, and the implementation-user dialog.
            moduleService.RegisterView<EscalateMOCTaskAndRADetailsDialogView, EscalateMOCTaskAndRADetailsDialogViewModel>("ManagementOfChange", "EscalateMOCTaskAndRADetailsDialogView");
            moduleService.RegisterView<MocPossibleScenariosDialogView, MocPossibleScenariosDialogViewModel>("ManagementOfChange", "MocPossibleScenariosDialogView");
            moduleService.RegisterView<MocApprovalToProceedDialogView, MocApprovalToProceedDialogViewModel>("ManagementOfChange", "MocApprovalToProceedDialogView");
            moduleService.RegisterView<MocApprovalToProceedRejectDialogView, MocApprovalToProceedRejectDialogViewModel>("ManagementOfChange", "MocApprovalToProceedRejectDialogView");
            moduleService.RegisterView<MocSendToOfficeSaveConfirmationDialogView, MocSendToOfficeSaveConfirmationDialogViewModel>("ManagementOfChange", "MocSendToOfficeSaveConfirmationDialogView");
            moduleService.RegisterView<MocStakeholderReviewPendingAlertDialogView, MocStakeholderReviewPendingAlertDialogViewModel>("ManagementOfChange", "MocStakeholderReviewPendingAlertDialogView");
            moduleService.RegisterView<MOCAddStakeholdersDialogView, MOCAddStakeholdersDialogViewModel>("ManagementOfChange", "MOCAddStakeholdersDialogView");
            moduleService.RegisterView<MOCAdditionalApprovalDialogView, MOCAdditionalApprovalDialogViewModel>("ManagementOfChange", "MOCAdditionalApprovalDialogView");
            // The call is split over two lines only for length; it has the same shape as the
            // others.
            moduleService.RegisterView<AddMOCImplementationUserDialogView, AddMOCImplementationUserDialogViewModel>(
                "ManagementOfChange", "AddMOCImplementationUserDialogView");
            // This is the last registration. A new screen added to the module needs its own call
            // here with a distinct key, since nothing in this method derives keys or pairs from
            // the types.
            moduleService.RegisterView<MocLinkedAssociatedJobsRwdPendingAlertDialogView, MocLinkedAssociatedJobsRwdPendingAlertDialogViewModel>("ManagementOfChange", "MocLinkedAssociatedJobsRwdPendingAlertDialogView");
        }
 
    }
}
