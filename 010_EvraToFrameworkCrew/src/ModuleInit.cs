/*
 * Registers the Crew module with the host framework. GetModuleInfo supplies the module's name and
 * icon, and RegisterViews, an override of a BaseModuleInit hook, files each view the module
 * exposes with the IModuleService it is given. Each call names a view type as the first generic
 * argument and, in most entries, a view model type as the second, followed by two strings: a group
 * name and a key. The group is "Crew" in every call except one, which files an email dialog under
 * "Common". Neither method keeps state or reads anything but its argument, so the registrations do
 * not depend on one another. The long using list lets most of these types be written by their
 * short names.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View;
using EvraTo.Framework.Crew.View.Start.BioData;
using EvraTo.Framework.Crew.View.Start.CrewList;
using EvraTo.Framework.Crew.View.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.View.Start.CrewSearch;
using EvraTo.Framework.Crew.View.Start.Performance;
using EvraTo.Framework.Crew.View.Start.Performance.OnboardCrewAppraisal;
using EvraTo.Framework.Crew.View.Start.Personal;
using EvraTo.Framework.Crew.View.Start.Personal.PersonalDetailsLocalDialogs;
using EvraTo.Framework.Crew.View.Start.Personal.CrewAttributes;
using EvraTo.Framework.Crew.View.Start.AddressAndContact;
using EvraTo.Framework.Crew.View.Start.Service;
using EvraTo.Framework.Crew.View.Start.Propose;
using EvraTo.Framework.Crew.View.Start.Attachment;
using EvraTo.Framework.Crew.View.Start.Documents;
using EvraTo.Framework.Crew.View.Start.Documents.CrewInterviewSubViews;
using EvraTo.Framework.Crew.View.Start.Contract;
using EvraTo.Framework.Crew.View.Start.Training;
using EvraTo.Framework.Crew.View.Start.TravelEventMaintainer;
using EvraTo.Framework.Crew.View.Start.Mobilisation;
using EvraTo.Framework.Crew.View.Start.Mobilisation.CentralizedRequests;
using EvraTo.Framework.Crew.View.Start.TaskManager;
using EvraTo.Framework.Crew.View.Start.Banking;
using EvraTo.Framework.Crew.View.Start.SalaryTransferLetterMaintainer;
using EvraTo.Framework.Crew.View.Start.Recruitment;
using EvraTo.Framework.Crew.View.Start.Other;
using EvraTo.Framework.Crew.View.Shared;
using EvraTo.Framework.Crew.View.Start.TrainingBooking;
using EvraTo.Framework.Crew.View.Start.PromotionManagement;
using EvraTo.Framework.Crew.View.Start.RecruitmentTracking;
using EvraTo.Framework.Crew.View.Start.CRATracking;
using EvraTo.Framework.Crew.View.Start.TrainingNeedsTracking;
using EvraTo.Framework.Crew.View.Start.TravelDesk;
using EvraTo.Framework.Crew.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Start.BioData;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Framework.Crew.ViewModel.Start.Performance;
using EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Framework.Crew.ViewModel.Start.Personal.PersonalDetailsLocalDialogs;
using EvraTo.Framework.Crew.ViewModel.Start.Personal.CrewAttributes;
using EvraTo.Framework.Crew.ViewModel.Start.AddressAndContact;
using EvraTo.Framework.Crew.ViewModel.Start.Service;
using EvraTo.Framework.Crew.ViewModel.Start.Propose;
using EvraTo.Framework.Crew.ViewModel.Start.Attachment;
using EvraTo.Framework.Crew.ViewModel.Start.Documents;
using EvraTo.Framework.Crew.ViewModel.Start.Documents.CrewInterviewSubViewModels;
using EvraTo.Framework.Crew.ViewModel.Start.Contract;
using EvraTo.Framework.Crew.ViewModel.Start.Training;
using EvraTo.Framework.Crew.ViewModel.Start.TravelEventMaintainer;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation.CentralizedRequests;
using EvraTo.Framework.Crew.ViewModel.Start.TaskManager;
using EvraTo.Framework.Crew.ViewModel.Start.Banking;
using EvraTo.Framework.Crew.ViewModel.Start.SalaryTransferLetterMaintainer;
using EvraTo.Framework.Crew.ViewModel.Start.Recruitment;
using EvraTo.Framework.Crew.ViewModel.Start.Other;
using EvraTo.Framework.Crew.ViewModel.Shared;
using EvraTo.Framework.Crew.ViewModel.Start.TrainingBooking;
using EvraTo.Framework.Crew.ViewModel.Start.PromotionManagement;
using EvraTo.Framework.Crew.ViewModel.Start.RecruitmentTracking;
using EvraTo.Framework.Crew.ViewModel.Start.CRATracking;
using EvraTo.Framework.Crew.ViewModel.Start.TrainingNeedsTracking;
using EvraTo.Framework.Crew.ViewModel.Start.TravelDesk;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;

namespace EvraTo.Framework.Crew
{
    /// <summary>
    /// Overrides two members of BaseModuleInit and declares no fields, so an instance only carries
    /// the module's description and its view list.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on every call instead of caching one, so repeated calls return
        /// separate objects made from the same arguments.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "Crew" is the same string the registrations below pass as their group
            // argument. "CrewGeometry" is the only icon reference the module supplies. The meaning
            // of the trailing false belongs to ModuleInfo and is not decided in this class.
            return new ModuleInfo("Crew", new ResourceIcon("CrewGeometry"), false);
        }

        /// <summary>
        /// Every call below has the same shape: a view type, an optional view model type, a group
        /// string and a key string. The keys are plain strings, so nothing at compile time ties a
        /// key to its types. Where a key differs from the class name, code that asks for the view
        /// has to use the key, and renaming a class leaves its key unchanged.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // StartView is filed here with no view model under "CrewStartView". The same type is
            // filed again further down, paired with StartViewModel under "CrewSearchStartView", so
            // one view class can be reached by two keys with different setups.
            moduleService.RegisterView<StartView>("Crew", "CrewStartView");
            // The key "CrewStartMainView" does not repeat the class name CrewBioDataMainView, so
            // whatever opens this view must ask for it by this key string.
            moduleService.RegisterView<CrewBioDataMainView>("Crew", "CrewStartMainView");
            // This key contains spaces and reads as a phrase, unlike the type-style keys around
            // it. It is used exactly as written.
            moduleService.RegisterView<NewCrewMemberValidationView, NewCrewMemberValidationViewModel>("Crew", "New Crew Member Validation");
            // The view and view model names do not match here: ContactDetailView is paired with
            // AddContactedDetailViewModel. The pairing is set only by this line, so changing
            // either type argument changes which view model backs the contact detail view.
            moduleService.RegisterView<ContactDetailView, AddContactedDetailViewModel>("Crew", "ContactDetailView");
            // This entry and the next give only a view type, as several other entries in the list
            // do. No view model type appears for them in this file.
            moduleService.RegisterView<BioDataMainView>("Crew", "BioDataMainView");
            moduleService.RegisterView<BioDataNavItem>("Crew", "BioDataNavItem");
            moduleService.RegisterView<AddNextOfKinView, AddNextOfKinViewModel>("Crew", "AddNextOfKinView");
            // The address and contact editors are each paired with a view model named for a dialog
            // rather than after its view: AddressDialogViewModel and ContactDialogViewModel.
            moduleService.RegisterView<AddEditAddressView, AddressDialogViewModel>("Crew", "AddEditAddressView");
            moduleService.RegisterView<AddEditContactView, ContactDialogViewModel>("Crew", "AddEditContactView");
            moduleService.RegisterView<AttributesDialogView, AttributesDialogViewModel>("Crew", "AttributesDialogView");
            // ServiceAndSummaryDialogView and the CrewListStartView that follows are also filed by
            // view type alone.
            moduleService.RegisterView<ServiceAndSummaryDialogView>("Crew", "ServiceAndSummaryDialogView");
            moduleService.RegisterView<CrewListStartView>("Crew", "CrewListStartView");
            moduleService.RegisterView<OverlappingServiceRecordsDialogView, OverlappingServiceRecordsDialogViewModel>("Crew", "OverlappingServiceRecordsDialogView");
            // This is another pair whose view model name is not derived from the view name. If
            // either class moves or is renamed, this line is the place that holds the two
            // together.
            moduleService.RegisterView<AppraisalAddEditView, AppraisalDialogViewModel>("Crew", "AppraisalAddEditView");
            // AttachmentNavigationViewModel backs both the add view and the edit view, which
            // differ only in view type and key. Any change to that view model affects both
            // screens.
            moduleService.RegisterView<AttachmentAddView, AttachmentNavigationViewModel>("Crew", "AttachmentAddView");
            moduleService.RegisterView<AttachmentEditView, AttachmentNavigationViewModel>("Crew", "AttachmentEditView");
            // AddExternalAppraisalView is backed by ExternalAppraisalDialogViewModel, so here too
            // the view model name drops the "Add" and adds "Dialog".
            moduleService.RegisterView<AddExternalAppraisalView, ExternalAppraisalDialogViewModel>("Crew", "AddExternalAppraisalView");
            // The key string is "AddEditBerthDialogViewModel", while the registered view is
            // AddEditBerthDialogView. Because the key is a plain string, it stays as written no
            // matter which type argument it resembles.
            moduleService.RegisterView<AddEditBerthDialogView, AddEditBerthDialogViewModel>("Crew", "AddEditBerthDialogViewModel");
            moduleService.RegisterView<ImportBudgetedCrewListDialogView, ImportBudgetedCrewListDialogViewModel>("Crew", "ImportBudgetedCrewListDialogView");
            // The view model is written with its full namespace because
            // EvraTo.Framework.Crew.ViewModel.Lookups is not imported. Compare the user lookup
            // entry near the end, whose view model comes from a different Lookups namespace.
            moduleService.RegisterView<UserVesselLookupView, EvraTo.Framework.Crew.ViewModel.Lookups.UserVesselLookupViewModel>("Crew", "UserVesselLookupView");
            // This is the only registration under the "Common" group rather than "Crew". It gives
            // only the view type, and its key is "EmailDialogViewModel" even though the type is
            // EmailDialogView.
            moduleService.RegisterView<EmailDialogView>("Common", "EmailDialogViewModel");
            // ProposeView and LineUpStartView are filed without view model types, and both keys
            // equal their class names.
            moduleService.RegisterView<ProposeView>("Crew", "ProposeView");
            moduleService.RegisterView<LineUpStartView>("Crew", "LineUpStartView");
            moduleService.RegisterView<PositionListDialogView, PositionListDialogViewModel>("Crew", "PositionListDialogView");
            moduleService.RegisterView<LineUpAddCrewView, LineUpAddCrewViewModel>("Crew", "LineUpAddCrewView");
            moduleService.RegisterView<AddEditPlanningDetailsDialogView, AddEditPlanningDetailsDialogViewModel>("Crew", "AddEditPlanningDetailsDialogView");
            moduleService.RegisterView<AddEditScheduledContactView, AddEditScheduledContactViewModel>("Crew", "AddEditScheduledContactView");
            moduleService.RegisterView<AddEditLineUpView, AddEditLineUpViewModel>("Crew", "AddEditLineUpView");
            moduleService.RegisterView<UpdateOnboardRecordDialogView, UpdateOnboardRecordDialogViewModel>("Crew", "UpdateOnboardRecordDialogView");
            moduleService.RegisterView<CrewChangeView, CrewChangeViewModel>("Crew", "CrewChangeView");
            moduleService.RegisterView<CrewChangeB2BView, CrewChangeB2BViewModel>("Crew", "CrewChangeB2BView");
            moduleService.RegisterView<ReliefHistoryView, ReliefHistoryViewModel>("Crew", "ReliefHistoryView");
            // The key spells "Lineup" with a lower-case u, unlike the class LineUpNavItemView. The
            // key string is the one to copy when requesting this view.
            moduleService.RegisterView<LineUpNavItemView>("Crew", "LineupNavItemView");
            moduleService.RegisterView<UserVesselGroupsView, UserVesselGroupsViewModel>("Crew", "UserVesselGroupsView");
            // CrewContractView is registered by view type alone, while the contract dialogs around
            // it each name a view model.
            moduleService.RegisterView<CrewContractView>("Crew", "CrewContractView");
            moduleService.RegisterView<EditChangeContractView, EditChangeContractViewModel>("Crew", "EditChangeContractView");
            // The key "CreateMemberCvView" writes "Cv" where the class names write "CV".
            moduleService.RegisterView<CreateMemberCVView, CreateMemberCVViewModel>("Crew", "CreateMemberCvView");
            moduleService.RegisterView<AddEditCrewImageDialogView, AddEditCrewImageDialogViewModel>("Crew", "AddEditCrewImageDialogView");
            moduleService.RegisterView<SendSignatureEmailView, SendSignatureEmailViewModel>("Crew", "SendSignatureEmailView");
            moduleService.RegisterView<PlanningStatusCommentView, PlanningStatusCommentViewModel>("Crew", "PlanningStatusCommentView");
            moduleService.RegisterView<AddEditCrewAvailabilityDialogView, AddEditCrewAvailabilityDialogViewModel>("Crew", "AddEditCrewAvailabilityDialogView");
            moduleService.RegisterView<AddEditTravelDialogView, AddEditTravelDialogViewModel>("Crew", "AddEditTravelDialogView");
            moduleService.RegisterView<LinkAssignmentDialogView, LinkAssignmentDialogViewModel>("Crew", "LinkAssignmentDialogView");
            // TaskManagerStartView is registered without a view model, like the other start views
            // that are filed by view type alone.
            moduleService.RegisterView<TaskManagerStartView>("Crew", "TaskManagerStartView");
            moduleService.RegisterView<AddEditLOIDialogView, AddEditLOIDialogViewModel>("Crew", "AddEditLOIDialogView");
            moduleService.RegisterView<SelectSeafarerDialogView, SelectSeafarerDialogViewModel>("Crew", "SelectSeafarerDialogView");
            moduleService.RegisterView<AddEditCrewTaskDialogView, AddEditCrewTaskDialogViewModel>("Crew", "AddEditCrewTaskDialogView");
            moduleService.RegisterView<ReassignTaskDialogView, ReassignTaskDialogViewModel>("Crew", "ReassignTaskDialogView");
            // As with the berth dialog, the key is the view model's name
            // (UpdateTaskStatusDialogViewModel), while the first type argument is the view.
            moduleService.RegisterView<UpdateTaskStatusDialogView, UpdateTaskStatusDialogViewModel>("Crew", "UpdateTaskStatusDialogViewModel");
            moduleService.RegisterView<VerifyCrewTaskDocumentsView, VerifyCrewTaskDocumentsViewModel>("Crew", "VerifyCrewTaskDocumentsView");
            moduleService.RegisterView<UserNotesDialogView, UserNotesDialogViewModel>("Crew", "UserNotesDialogView");
            moduleService.RegisterView<TaskAdditionalInfoDialogView, TaskAdditionalInfoDialogViewModel>("Crew", "TaskAdditionalInfoDialogView");
            moduleService.RegisterView<AddUserTaskAdditionalDataDialogView, AddUserTaskAdditionalDataDialogViewModel>("Crew", "AddUserTaskAdditionalDataDialogView");
            moduleService.RegisterView<AddAgentEmergencyContactDialogView, AddAgentEmergencyContactDialogViewModel>("Crew", "AddAgentEmergencyContactDialogView");
            moduleService.RegisterView<TaskResponseDataDialogView, TaskResponseDataDialogViewModel>("Crew", "TaskResponseDataDialogView");
            moduleService.RegisterView<EditCrewTaskDialogView, EditCrewTaskDialogViewModel>("Crew", "EditCrewTaskDialogView");
            // NANManagerView is registered with only its view type, under a key equal to its class
            // name.
            moduleService.RegisterView<NANManagerView>("Crew", "NANManagerView");
            // This is the second registration of StartView, now paired with StartViewModel and
            // filed under a different key from the view-only entry at the top of the list.
            moduleService.RegisterView<StartView, StartViewModel>("Crew", "CrewSearchStartView");
            moduleService.RegisterView<AddEditRecruitmentView, AddEditRecruitmentViewModel>("Crew", "AddEditRecruitmentView");
            moduleService.RegisterView<UserTaskHistoryDialogView, UserTaskHistoryDialogViewModel>("Crew", "UserTaskHistoryDialogView");
            // RecruitmentRequestListStartView is another start view registered without a view
            // model type. Later start views, such as TravelEventMaintainerStartView and
            // TrainingBookingStartView, are paired with start view models.
            moduleService.RegisterView<RecruitmentRequestListStartView>("Crew", "RecruitmentRequestListStartView");
            moduleService.RegisterView<UpdateCrewLineUpDetailsDialogView, UpdateCrewLineUpDetailsDialogViewModel>("Crew", "UpdateCrewLineUpDetailsDialogView");
            moduleService.RegisterView<UpdateOnsignersPlanToJoinDialogView, UpdateOnsignersPlanToJoinDialogViewModel>("Crew", "UpdateOnsignersPlanToJoinDialogView");
            // The key adds a "Crew" prefix to the class name ExperienceMatrixView. Several later
            // keys are prefixed the same way, so a key cannot be derived from its class name
            // alone.
            moduleService.RegisterView<ExperienceMatrixView, ExperienceMatrixViewModel>("Crew", "CrewExperienceMatrixView");
            moduleService.RegisterView<CheckCrewComplianceDialogView, CheckCrewComplianceDialogViewModel>("Crew", "CheckCrewComplianceDialogView");
            moduleService.RegisterView<RejectDocumentDialogView, RejectDocumentDialogViewModel>("Crew", "RejectDocumentDialogView");
            moduleService.RegisterView<CrewAppraisalRecordsDialogView, CrewAppraisalRecordsDialogViewModel>("Crew", "CrewAppraisalRecordsDialogView");
            moduleService.RegisterView<ExportAndMergeDocumentsView, ExportAndMergeDocumentsViewModel>("Crew", "ExportAndMergeDocumentsView");
            moduleService.RegisterView<AppraisalReviewView, AppraisalReviewViewModel>("Crew", "AppraisalReviewView");
            // Names like these are qualified relative to EvraTo.Framework.Crew because their
            // namespaces are not imported. The same pattern is used for the other SubViews and
            // SubViewModels entries below.
            moduleService.RegisterView<View.Start.SubViews.Summary.EditNextAssignmentDialog, ViewModel.Start.SubViewModels.Summary.EditNextAssignmentDialogViewModel>("Crew", "EditNextAssignmentDialog");
            moduleService.RegisterView<AddMobilisationCellDialogView, AddMobilisationCellDialogViewModel>("Crew", "AddMobilisationCellDialogView");
            moduleService.RegisterView<AttachmentTypeDialogView, AttachmentTypeDialogViewModel>("Crew", "AttachmentTypeDialogView");
            moduleService.RegisterView<DocumentsCloudStatusView, DocumentsCloudStatusViewModel>("Crew", "DocumentsCloudStatusView");
            moduleService.RegisterView<AddAttachmentEditableDialogView, AddAttachmentEditableDialogViewModel>("Crew", "AddAttachmentEditableDialogView");
            moduleService.RegisterView<AddCrewDocumentGroupFilterDialogView, AddCrewDocumentGroupFilterDialogViewModel>("Crew", "AddCrewDocumentGroupFilterDialogView");
            moduleService.RegisterView<AddDocumentForCrewListReportView, AddDocumentForCrewListReportViewModel>("Crew", "AddDocumentForCrewListReportView");
            moduleService.RegisterView<AddCrewRankGroupFilterDialogView, AddCrewRankGroupFilterDialogViewModel>("Crew", "AddCrewRankGroupFilterDialogView");
            moduleService.RegisterView<AddEditVMSAppraisalDialogView, AddEditVMSAppraisalDialogViewModel>("Crew", "AddEditVMSAppraisalDialogView");
            moduleService.RegisterView<CrewListReportDialogView, CrewListReportDialogViewModel>("Crew", "CrewListReportDialogView");
            moduleService.RegisterView<CrewComplianceDialogView, CrewComplianceDialogViewModel>("Crew", "CrewComplianceDialogView");
            moduleService.RegisterView<CrewComplianceTasksDialogView, CrewComplianceTasksDialogViewModel>("Crew", "CrewComplianceTasksDialogView");
            moduleService.RegisterView<ExportToPdfAppraisalsView, ExportToPdfAppraisalsViewModel>("Crew", "ExportToPdfAppraisalsView");
            moduleService.RegisterView<AddTBASlotsDialogView, AddTBASlotsDialogViewModel>("Crew", "AddTBASlotsDialogView");
            moduleService.RegisterView<RejectOptimiserResultDialogView, RejectOptimiserResultDialogViewModel>("Crew", "RejectOptimiserResultDialogView");
            moduleService.RegisterView<AddEditForeignDetailsView, AddEditForeignDetailsViewModel>("Crew", "AddEditForeignDetailsView");
            moduleService.RegisterView<CrewContractSelectionDialogView, CrewContractSelectionDialogViewModel>("Crew", "CrewContractSelectionDialogView");
            moduleService.RegisterView<CrewContractTypeSelectionDialogView, CrewContractTypeSelectionDialogViewModel>("Crew", "CrewContractTypeSelectionDialogView");
            moduleService.RegisterView<AddEditForeignAddressView, AddEditForeignAddressViewModel>("Crew", "AddEditForeignAddressView");
            moduleService.RegisterView<View.Start.SubViews.ReAssignSFCDialogView, ViewModel.Start.SubViewModels.ReAssignSFCDialogViewModel>("Crew", "ReAssignSFCDialogView");
            moduleService.RegisterView<View.Start.SubViews.ReAssignMobilisationCellDialogView, ViewModel.Start.SubViewModels.ReAssignMobilisationCellDialogViewModel>("Crew", "ReAssignMobilisationCellDialogView");
            moduleService.RegisterView<View.Start.SubViews.ReAssignPlanningCellDialogView, ViewModel.Start.SubViewModels.ReAssignPlanningCellDialogViewModel>("Crew", "ReAssignPlanningCellDialogView");
            moduleService.RegisterView<PlanFromWorkingListView, PlanFromWorkingListViewModel>("Crew", "PlanFromWorkingListView");
            moduleService.RegisterView<PlanPreviouslyOnboardView, PlanPreviouslyOnboardViewModel>("Crew", "PlanPreviouslyOnboardView");
            // The key repeats the class name exactly, including the spelling "Traing", so a
            // request by key has to use that spelling too.
            moduleService.RegisterView<TraingBookingRecordsDetailsView, TraingBookingRecordsDetailsViewModel>("Crew", "TraingBookingRecordsDetailsView");
            moduleService.RegisterView<TrainingBookingServiceDetailsView, TrainingBookingServiceDetailsViewModel>("Crew", "TrainingBookingServiceDetailsView");
            moduleService.RegisterView<DeleteTBASlotsDialogView, DeleteTBASlotsDialogViewModel>("Crew", "DeleteTBASlotsDialogView");
            moduleService.RegisterView<SaveUserOWLColorCodeMappingDetailsView, SaveUserOWLColorCodeMappingDetailsViewModel>("Crew", "SaveUserOWLColorCodeMappingDetailsView");
            moduleService.RegisterView<ConfigureSlotLOCView, ConfigureSlotLOCViewModel>("Crew", "ConfigureSlotLOCView");
            moduleService.RegisterView<CrewWagesDialogView, CrewWagesDialogViewModel>("Crew", "CrewWagesDialogView");
            moduleService.RegisterView<AddRecruitedCrewDialogView, AddRecruitedCrewDialogViewModel>("Crew", "AddRecruitedCrewDialogView");
            moduleService.RegisterView<EditCrewRecruitmentStatusDialogView, EditCrewRecruitmentStatusDialogViewModel>("Crew", "EditCrewRecruitmentStatusDialogView");
            moduleService.RegisterView<View.Start.SubViews.Summary.CrewBasicDetailDialogView, ViewModel.Start.SubViewModels.Summary.CrewBasicDetailDialogViewModel>("Crew", "CrewBasicDetailDialogView");
            // This entry is separate from UpdateRequirementStatusView further down. The two differ
            // in view type, view model type and key.
            moduleService.RegisterView<UpdateCrewRequirementStatusView, UpdateCrewRequirementStatusViewModel>("Crew", "UpdateCrewRequirementStatusView");
            moduleService.RegisterView<AssignPolicyDialogView, AssignPolicyDialogViewModel>("Crew", "AssignPolicyDialogView");
            // AssignmentEmailDialogViewModel is shared by this view and by
            // AssignmentEmailSendGridDialogView in the next entry. Each view has its own key, so
            // callers choose between them by key while the view model type stays common.
            moduleService.RegisterView<AssignmentEmailDialogView, AssignmentEmailDialogViewModel>("Crew", "AssignmentEmailDialogView");
            moduleService.RegisterView<AssignmentEmailSendGridDialogView, AssignmentEmailDialogViewModel>("Crew", "AssignmentEmailSendGridDialogView");
            moduleService.RegisterView<AddEditCrewGenericAppraisalDialogView, AddEditCrewGenericAppraisalDialogViewModel>("Crew", "AddEditCrewGenericAppraisalDialogView");
            moduleService.RegisterView<ApproveAppraisalReviewDialogView, ApproveAppraisalReviewDialogViewModel>("Crew", "ApproveAppraisalReviewDialogView");
            moduleService.RegisterView<CancelPolicyAssignmentDialogView, CancelPolicyAssignmentDialogViewModel>("Crew", "CancelPolicyAssignmentDialogView");
            moduleService.RegisterView<View.Start.SubViews.ComplianceTemplateDetailsDialogView, ViewModel.Start.SubViewModels.ComplianceTemplateDetailsDialogViewModel>("Crew", "ComplianceTemplateDetailsDialogView");
            moduleService.RegisterView<View.Start.SubViews.CrewComplianceTemplateDetailsDialogView, ViewModel.Start.SubViewModels.CrewComplianceTemplateDetailsDialogViewModel>("Crew", "CrewComplianceTemplateDetailsDialogView");
            // The image editor types sit under ImageEditorTool namespaces written relative to
            // EvraTo.Framework.Crew. The key adds a "Crew" prefix to the class name
            // ImageEditorToolDialogView.
            moduleService.RegisterView<View.ImageEditorTool.ImageEditorToolDialogView, ViewModel.ImageEditorTool.ImageEditorToolDialogViewModel>("Crew", "CrewImageEditorToolDialogView");
            // The view class is CrewConfirmationAlertDialog, but the key is
            // "CrewConfirmationDialogView", so this string does not follow the class name.
            moduleService.RegisterView<View.Shared.CrewConfirmationAlertDialog, ViewModel.Shared.CrewConfirmationAlertDialogViewModel>("Crew", "CrewConfirmationDialogView");
            // The Gantt view types are reached through View.Start.CrewList.GanttView and its view
            // model counterpart, and neither namespace is imported.
            moduleService.RegisterView<View.Start.CrewList.GanttView.GanttViewForMultipleVesselStartView, ViewModel.Start.CrewList.GanttView.GanttViewForMultipleVesselStartViewModel>("Crew", "GanttViewForMultipleVesselStartView");
            moduleService.RegisterView<View.Shared.DownloadAsDocumentView, ViewModel.Shared.DownloadAsDocumentViewModel>("Crew", "DownloadAsDocumentView");
            moduleService.RegisterView<EditAttachmentDialogView, EditAttachmentDialogViewModel>("Crew", "EditAttachmentDialogView");
            // The remove-pages view here and the previous-versions view in the next entry keep
            // their class names in View.Shared but get keys with a "Crew" prefix.
            moduleService.RegisterView<View.Shared.RemovePdfPagesView, ViewModel.Shared.RemovePdfPagesViewModel>("Crew", "CrewRemovePdfPagesView");
            moduleService.RegisterView<View.Shared.PreviousVersionsOfDocumentView, ViewModel.Shared.PreviousVersionsOfDocumentViewModel>("Crew", "CrewPreviousVersionsOfDocumentView");
            moduleService.RegisterView<UpdateRequirementStatusView, UpdateRequirementStatusViewModel>("Crew", "UpdateRequirementStatusView");
            moduleService.RegisterView<AddRecruitementCancelNotesDialogView, AddRecruitementCancelNotesDialogViewModel>("Crew", "AddRecruitementCancelNotesDialogView");
            moduleService.RegisterView<UserRankGroupView, UserRankGroupViewModel>("Crew", "UserRankGroupView");
            moduleService.RegisterView<AddEditDebriefingDialogView, AddEditDebriefingDialogViewModel>("Crew", "AddEditDebriefingDialogView");
            moduleService.RegisterView<ReviseContractConfirmationView, ReviseContractConfirmationViewModel>("Crew", "ReviseContractConfirmationView");
            moduleService.RegisterView<ContractLogDialogView, ContractLogDialogViewModel>("Crew", "ContractLogDialogView");
            moduleService.RegisterView<SigningEntitiesDialogView, SigningEntitiesDialogViewModel>("Crew", "SigningEntitiesDialogView");
            moduleService.RegisterView<ConditionOfServiceDialogView, ConditionOfServiceDialogViewModel>("Crew", "ConditionOfServiceDialogView");
            // TravelEventMaintainerStartView and, shortly after,
            // SalaryTransferLetterMaintainerStartView are start views paired with their own start
            // view models, unlike the view-only start views earlier in the list.
            moduleService.RegisterView<TravelEventMaintainerStartView, TravelEventMaintainerStartViewModel>("Crew", "TravelEventMaintainerStartView");
            moduleService.RegisterView<AlertSaveDialogView, AlertSaveDialogViewModel>("Crew", "AlertSaveDialogView");
            moduleService.RegisterView<SalaryTransferLetterMaintainerStartView, SalaryTransferLetterMaintainerStartViewModel>("Crew", "SalaryTransferLetterMaintainerStartView");
            moduleService.RegisterView<OpenPayperiodListDialogView, OpenPayperiodListDialogViewModel>("Crew", "OpenPayperiodListDialogView");
            // AddEditAppraisalViewModel backs this dialog and also the AddEditAppraisalView entry
            // below, which is filed under "CrewAddEditOnboardAppraisalView". The two views share
            // one view model type.
            moduleService.RegisterView<AddEditNewAppraisalDialogView, AddEditAppraisalViewModel>("Crew", "AddEditNewAppraisalDialogView");
            // From here through the appraisal attachments entry, each key carries a "Crew" prefix
            // that its class name lacks. The last of them also inserts "AddEdit":
            // AppraisalAttachmentsView is filed as "CrewAddEditAppraisalAttachmentsView".
            moduleService.RegisterView<KnowledgeDescriptionNavigationView, KnowledgeDescriptionNavigationViewModel>("Crew", "CrewKnowledgeDescriptionNavigationView");
            moduleService.RegisterView<AddEditAppraisalView, AddEditAppraisalViewModel>("Crew", "CrewAddEditOnboardAppraisalView");
            moduleService.RegisterView<AddObjectiveNavigationView, AddObjectiveNavigationViewModel>("Crew", "CrewAddObjectiveNavigationView");
            moduleService.RegisterView<ActiveTrainingNeedsNavigationView, ActiveTrainingNeedsNavigationViewModel>("Crew", "CrewActiveTrainingNeedsNavigationView");
            moduleService.RegisterView<ActiveObjectiveNavigationView, ActiveObjectiveNavigationViewModel>("Crew", "CrewActiveObjectiveNavigationView");
            moduleService.RegisterView<AddTrainingNeedsNavigationView, AddTrainingNeedsNavigationViewModel>("Crew", "CrewAddTrainingNeedsNavigationView");
            moduleService.RegisterView<ReopenAppraisalNavigationView, ReopenAppraisalNavigationViewModel>("Crew", "CrewReopenAppraisalNavigationView");
            moduleService.RegisterView<AppraisalAttachmentsView, AppraisalAttachmentsViewModel>("Crew", "CrewAddEditAppraisalAttachmentsView");
            moduleService.RegisterView<PromoteOrTransferCrewView, PromoteOrTransferCrewViewModel>("Crew", "PromoteOrTransferCrewView");
            moduleService.RegisterView<AddEditJoiningBriefingView, AddEditJoiningBriefingViewModel>("Crew", "AddEditJoiningBriefingView");
            moduleService.RegisterView<CrewDocumentVaccineDetailsView, CrewDocumentVaccineDetailsViewModel>("Crew", "CrewDocumentVaccineDetailsView");
            // Unlike the neighbouring appraisal navigation entries, this key has no "Crew" prefix
            // and equals the class name.
            moduleService.RegisterView<OfficeObjectiveReviewHistoryNavigationView, OfficeObjectiveReviewHistoryNavigationViewModel>("Crew", "OfficeObjectiveReviewHistoryNavigationView");
            moduleService.RegisterView<AddEditCrewInterviewDetailView, AddEditCrewInterviewDetailViewModel>("Crew", "AddEditCrewInterviewDetailView");
            // Both types are written with a namespace path even though the Personal view and view
            // model namespaces are imported. The view uses a path relative to
            // EvraTo.Framework.Crew, and the view model uses the full namespace.
            moduleService.RegisterView<View.Start.Personal.AddEditSeafarerNotificationsDialogView, EvraTo.Framework.Crew.ViewModel.Start.Personal.AddEditSeafarerNotificationsDialogViewModel>("Crew", "AddEditSeafarerNotificationsDialogView");
            moduleService.RegisterView<LineupCrewNotificationDialogView, LineupCrewNotificationDialogViewModel>("Crew", "LineupCrewNotificationDialogView");
            // The CrewSearch types are also written with their namespace path although the
            // CrewSearch namespaces are imported. The key keeps the class spelling "Experiance".
            moduleService.RegisterView<View.Start.CrewSearch.CrewSearchExperianceDialogView, ViewModel.Start.CrewSearch.CrewSearchExperianceDialogViewModel>("Crew", "CrewSearchExperianceDialogView");
            moduleService.RegisterView<ExcludeAutoAssignedTemplateView, ExcludeAutoAssignedTemplateViewModel>("Crew", "ExcludeAutoAssignedTemplateView");
            moduleService.RegisterView<AddCrewExcludeRankGroupFilterDialogView, AddCrewExcludeRankGroupFilterDialogViewModel>("Crew", "AddCrewExcludeRankGroupFilterDialogView");
            moduleService.RegisterView<AddTorvalixMissingRemarksView, AddTorvalixMissingRemarksViewModel>("Crew", "AddTorvalixMissingRemarksView");
            moduleService.RegisterView<View.Start.Service.LinkedServiceDetailsView, ViewModel.Start.Service.LinkedServiceDetailsViewModel>("Crew", "LinkedServiceDetailsView");
            // The view class has no "View" suffix, and the key matches the class name as written.
            moduleService.RegisterView<Fly2cBookTicketsPreviewDialog, Fly2cBookTicketsPreviewDialogViewModel>("Crew", "Fly2cBookTicketsPreviewDialog");
            moduleService.RegisterView<CrewHazoccRecordsDialogView, CrewHazoccRecordsDialogViewModel>("Crew", "CrewHazoccRecordsDialogView");
            moduleService.RegisterView<MedicalHistoryView, MedicalHistoryViewModel>("Crew", "MedicalHistoryView");
            moduleService.RegisterView<CrewListExportToFidelioView, CrewListExportToFidelioViewModel>("Crew", "CrewListExportToFidelioView");
            moduleService.RegisterView<ApproveDispensationView, ApproveDispensationViewModel>("Crew", "ApproveDispensationView");
            moduleService.RegisterView<AddMobilisationChecklistManualChecksDialogView, AddMobilisationChecklistManualChecksDialogViewModel>("Crew", "AddMobilisationChecklistManualChecksDialogView");
            moduleService.RegisterView<AddEditCentralisedRequestView, AddEditCentralisedRequestViewModel>("Crew", "AddEditCentralisedRequestView");
            moduleService.RegisterView<CentralizedRequestsStartView, CentralizedRequestsStartViewModel>("Crew", "CentralizedRequestsStartView");
            moduleService.RegisterView<View.Shared.CrewLogDetailsView, ViewModel.Shared.CrewLogDetailsViewModel>("Crew", "CrewLogDetailsView");
            moduleService.RegisterView<View.Start.SubViews.ReAssignTechnicalFleetDialogView, ViewModel.Start.SubViewModels.ReAssignTechnicalFleetDialogViewModel>("Crew", "ReAssignTechnicalFleetDialogView");
            moduleService.RegisterView<PromotionManagementStartView, PromotionManagementStartViewModel>("Crew", "PromotionManagementStartView");
            moduleService.RegisterView<AddPromotionMemoView, AddPromotionMemoViewModel>("Crew", "AddPromotionMemoView");
            moduleService.RegisterView<AddEditCrewPromotionDetailsDialogView, AddEditCrewPromotionDetailsDialogViewModel>("Crew", "AddEditCrewPromotionDetailsDialogView");
            moduleService.RegisterView<ExcludeCrewPromotionView, ExcludeCrewPromotionViewModel>("Crew", "ExcludeCrewPromotionView");
            moduleService.RegisterView<AddLineUpMemoView, AddLineUpMemoViewModel>("Crew", "AddLineUpMemoView");
            moduleService.RegisterView<BankingAllotmentRejectAllotmentDialogView, BankingAllotmentRejectAllotmentDialogViewModel>("Crew", "BankingAllotmentRejectAllotmentDialogView");
            moduleService.RegisterView<RecruitmentTrackingView, RecruitmentTrackingViewModel>("Crew", "RecruitmentTrackingView");
            moduleService.RegisterView<UpdateGanttViewLOCView, UpdateGanttViewLOCViewModel>("Crew", "UpdateGanttViewLOCView");
            moduleService.RegisterView<ReassignCrewRecruitmentDetailsDialogView, ReassignCrewRecruitmentDetailsDialogViewModel>("Crew", "ReassignCrewRecruitmentDetailsDialogView");
            moduleService.RegisterView<AddEditRecruitmentTrackingView, AddEditRecruitmentTrackingViewModel>("Crew", "AddEditRecruitmentTrackingView");
            moduleService.RegisterView<AvailableEndorsementForLinkView, AvailableEndorsementForLinkViewModel>("Crew", "AvailableEndorsementForLinkView");
            moduleService.RegisterView<CRATrackingView, CRATrackingViewModel>("Crew", "CRATrackingView");
            moduleService.RegisterView<AddEditCrewLineUpLogView, AddEditCrewLineUpLogViewModel>("Crew", "AddEditCrewLineUpLogView");
            moduleService.RegisterView<LinkFullTermDocumentView, LinkFullTermDocumentViewModel>("Crew", "LinkFullTermDocumentView");
            moduleService.RegisterView<EditOperationalWorkingListFileDialogView, EditOperationalWorkingListFileDialogViewModel>("Crew", "EditOperationalWorkingListFileDialogView");
            moduleService.RegisterView<LinkFutureActiveRecordView, LinkFutureActiveRecordViewModel>("Crew", "LinkFutureActiveRecordView");
            moduleService.RegisterView<CrewLetterTemplatePreviewView, CrewLetterTemplatePreviewViewModel>("Crew", "CrewLetterTemplatePreviewView");
            // The class name and the key both spell "Traing", and the paired view model uses the
            // same spelling.
            moduleService.RegisterView<TraingNeedsTrackingStartView, TraingNeedsTrackingStartViewModel>("Crew", "TraingNeedsTrackingStartView");
            moduleService.RegisterView<AddBerthDocumentDialogView, AddBerthDocumentDialogViewModel>("Crew", "AddBerthDocumentDialogView");
            moduleService.RegisterView<LineUpCrewInfoDialogView, LineUpCrewInfoDialogViewModel>("Crew", "LineUpCrewInfoDialogView");
            moduleService.RegisterView<ReassignChecklistView, ReassignChecklistViewModel>("Crew", "ReassignChecklistView");
            // The PayscaleAndAllowances namespaces are not imported, so both types carry their
            // full EvraTo.Framework.Crew paths. The namespace writes "Payscale", while the class
            // names write "PayScale".
            moduleService.RegisterView<EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances.PayScaleDetailsDialogView, EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances.PayScaleDetailsDialogViewModel>("Crew", "PayScaleDetailsDialogView");
            moduleService.RegisterView<View.Start.CrewSearch.BenefitView, ViewModel.Start.CrewSearch.BenefitViewModel>("Crew", "BenefitView");
            moduleService.RegisterView<View.Start.CrewList.AddCrewsToLineUpView, ViewModel.Start.CrewList.AddCrewsToLineUpViewModel>("Crew", "AddCrewsToLineUpView");
            moduleService.RegisterView<AttributeDialogView, AttributeDialogViewModel>("Crew", "AttributeDialogView");
            moduleService.RegisterView<UploadContractConfirmationDialogView, UploadContractConfirmationDialogViewModel>("Crew", "UploadContractConfirmationDialogView");
            moduleService.RegisterView<CadetJourneyTrackingView, CadetJourneyTrackingViewModel>("Crew", "CadetJourneyTrackingView");
            moduleService.RegisterView<CrewOperationalWorkingListView, CrewOperationalWorkingListViewModel>("Crew", "CrewOperationalWorkingListView");
            // The view model here comes from EvraTo.Framework.Crew.Module.ViewModel.Lookups, a
            // different namespace from the EvraTo.Framework.Crew.ViewModel.Lookups used for the
            // vessel lookup earlier. The view comes from View.LookUp, spelled with a capital U.
            moduleService.RegisterView<View.LookUp.UserLookupView, EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupViewModel>("Crew", "UserLookupView");
            moduleService.RegisterView<AddEditOperationalWorkingListDialogView, AddEditOperationalWorkingListDialogViewModel>("Crew", "AddEditOperationalWorkingListDialogView");
            moduleService.RegisterView<SaveSearchParametersDialogView, SaveSearchParametersDialogViewModel>("Crew", "SaveSearchParametersDialogView");
            moduleService.RegisterView<AddEditCrewAttributesDialogView, AddEditCrewAttributesDialogViewModel>("Crew", "AddEditCrewAttributesDialogView");
            moduleService.RegisterView<UpdateOperationWorkingCrewColorCodeView, UpdateOperationWorkingCrewColorCodeViewModel>("Crew", "UpdateOperationWorkingCrewColorCodeView");
            moduleService.RegisterView<TravelDeskSummaryStartView, TravelDeskSummaryStartViewModel>("Crew", "TravelDeskSummaryStartView");
            moduleService.RegisterView<CrewDocumentSearchView, CrewDocumentSearchViewModel>("Crew", "CrewDocumentSearchView");
            moduleService.RegisterView<LineUpLogDialogView, LineUpLogDialogViewModel>("Crew", "LineUpLogDialogView");
            moduleService.RegisterView<CrewCommonLogsDialogView, CrewCommonLogsDialogViewModel>("Crew", "CrewCommonLogsDialogView");
            moduleService.RegisterView<AddCrewTravelRequestDialogView, AddCrewTravelRequestDialogViewModel>("Crew", "AddCrewTravelRequestDialogView");
            moduleService.RegisterView<TrainingBookingStartView, TrainingBookingStartViewModel>("Crew", "TrainingBookingStartView");
            moduleService.RegisterView<CrewTrainingOverlapServicesDialogView, CrewTrainingOverlapServicesDialogViewModel>("Crew", "CrewTrainingOverlapServicesDialogView");
            moduleService.RegisterView<CrewListWithDocumentsReportDialogView, CrewListWithDocumentsReportDialogViewModel>("Crew", "CrewListWithDocumentsReportDialogView");
            // The key repeats the class spelling "Traget", so a request by this key must use that
            // spelling.
            moduleService.RegisterView<View.Start.Propose.TravelTragetCostDialogView, ViewModel.Start.Propose.TravelTragetCostDialogViewModel>("Crew", "TravelTragetCostDialogView");
            moduleService.RegisterView<View.Start.Contract.LinkContractDialogView, ViewModel.Start.Contract.LinkContractDialogViewModel>("Crew", "LinkContractDialogView");
            moduleService.RegisterView<View.Start.Mobilisation.BankingTypeSelectionDialogView, ViewModel.Start.Mobilisation.BankingTypeSelectionDialogViewModel>("Crew", "BankingTypeSelectionDialogView");
            moduleService.RegisterView<View.Start.Mobilisation.MobilisationCheckConfirmationTabView, ViewModel.Start.Mobilisation.MobilisationCheckConfirmationTabViewModel>("Crew", "MobilisationCheckConfirmationTabView");
            moduleService.RegisterView<View.Start.Service.CrewBackDatePayDetailsDialogView, ViewModel.Start.Service.CrewBackDatePayDetailsDialogViewModel>("Crew", "CrewBackDatePayDetailsDialogView");
            moduleService.RegisterView<View.Start.Service.BackDatePaySummaryForCrewServiceDialogView, ViewModel.Start.Service.BackDatePaySummaryForCrewServiceDialogViewModel>("Crew", "BackDatePaySummaryForCrewServiceDialogView");
            moduleService.RegisterView<View.Start.BioData.ManageCrewMobileAccountView, ViewModel.Start.BioData.ManageCrewMobileAccountViewModel>("Crew", "ManageCrewMobileAccountView");
            // The view class is ViewGenericRiskAssessmentDialogView, but the key is
            // "AddEditGenericRiskAssessmentDialogView". The key string is the only link between
            // that add/edit name and this view.
            moduleService.RegisterView<View.Start.Documents.GenericRiskAssessmentViews.ViewGenericRiskAssessmentDialogView, ViewModel.Start.Documents.GenericRiskAssessmentViewModels.ViewGenericRiskAssessmentDialogViewModel>("Crew", "AddEditGenericRiskAssessmentDialogView");
            // This is the last registration. Nothing follows the calls, so RegisterViews ends once
            // this one returns.
            moduleService.RegisterView<DocumentTemplateView, DocumentTemplateViewModel>("Crew", "DocumentTemplateView");
        }
    }
}
