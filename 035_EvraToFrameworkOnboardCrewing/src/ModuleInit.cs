/*
 * Registers the OnboardCrewing module with the framework. GetModuleInfo supplies the module's
 * name, icon and a flag, and RegisterViews pairs each screen and dialog view type with its view
 * model type under a string key. Both methods override BaseModuleInit, which decides when they are
 * called. They share no state; the only link between them is the "OnboardCrewing" literal, which
 * names the module and is also passed to every registration. The using directives import the View
 * and ViewModel namespaces of each functional area that the registration pairs come from.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.View;
using EvraTo.Framework.OnboardCrewing.View.Accounting;
using EvraTo.Framework.OnboardCrewing.View.Accounting.Expenses;
using EvraTo.Framework.OnboardCrewing.View.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount;
using EvraTo.Framework.OnboardCrewing.View.Accounting.ReceiptsAndPayments;
using EvraTo.Framework.OnboardCrewing.View.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.View.Accounting.SlopchestAccount;
using EvraTo.Framework.OnboardCrewing.View.Accounting.WelfareAccount;
using EvraTo.Framework.OnboardCrewing.View.PersonalDetails;
using EvraTo.Framework.OnboardCrewing.View.CrewManagement;
using EvraTo.Framework.OnboardCrewing.View.CrewManagement.AddCrewWizard;
using EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew;
using EvraTo.Framework.OnboardCrewing.View.Allotments;
using EvraTo.Framework.OnboardCrewing.View.Attachments;
using EvraTo.Framework.OnboardCrewing.View.PerformanceManagement;
using EvraTo.Framework.OnboardCrewing.View.Payroll;
using EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab;
using EvraTo.Framework.OnboardCrewing.View.CrewManagement.ManageCrew;
using EvraTo.Framework.OnboardCrewing.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.ReceiptsAndPayments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.SlopchestAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.WelfareAccount;
using EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew;
using EvraTo.Framework.OnboardCrewing.ViewModel.Allotments;
using EvraTo.Framework.OnboardCrewing.ViewModel.Attachments;
using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;
using EvraTo.Framework.OnboardCrewing.ViewModel.Payroll;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewTeamStructureTab;
using EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.ManageCrew;

namespace EvraTo.Framework.OnboardCrewing
{
    /// <summary>
    /// Holds no fields, so its whole behaviour is the module description and the fixed table of
    /// view registrations below.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds a new ModuleInfo on every call rather than caching one.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The name here is the same literal passed as the first argument of every RegisterView
            // call, so renaming the module means changing all of these occurrences together. The
            // icon is looked up by the resource key "CrewOnBoardGeometry", and the third
            // constructor argument is passed as false.
            return new ModuleInfo("OnboardCrewing", new ResourceIcon("CrewOnBoardGeometry"), false);
        }

        /// <summary>
        /// Registers 96 view and view model pairs, one call per screen or dialog, in a fixed order
        /// with no branching, so the set is the same on every run. Each call names the view type
        /// first and its view model type second, then passes the module name and finally the key
        /// for that pair. Most keys come from nameof on the view type, so renaming a view class
        /// renames its key too. The few literal or non-view keys do not follow a rename and are
        /// noted where they occur. Every key in this method is distinct.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The top-level start page and the navigation screens for crew management and each
            // account area come first.
            moduleService.RegisterView<OnboardCrewingStartView, OnboardCrewingStartViewModel>("OnboardCrewing", nameof(OnboardCrewingStartView));
            moduleService.RegisterView<CrewManagementNavigationView, CrewManagementNavigationViewModel>("OnboardCrewing", nameof(CrewManagementNavigationView));
            // Each accounting area below (expenses, cash, vessel cash, earning and deduction,
            // slopchest and welfare) gets its own navigation view and view model pair, drawn from
            // its own Accounting sub-namespace.
            moduleService.RegisterView<ExpensesNavigationView, ExpensesNavigationViewModel>("OnboardCrewing", nameof(ExpensesNavigationView));
            moduleService.RegisterView<CashAccountNavigationView, CashAccountNavigationViewModel>("OnboardCrewing", nameof(CashAccountNavigationView));
            moduleService.RegisterView<VesselCashAccountNavigationView, VesselCashAccountNavigationViewModel>("OnboardCrewing", nameof(VesselCashAccountNavigationView));
            moduleService.RegisterView<CrewEarningDeductionNavigationView, CrewEarningDeductionNavigationViewModel>("OnboardCrewing", nameof(CrewEarningDeductionNavigationView));
            moduleService.RegisterView<SlopchestAccountNavigationView, SlopchestAccountNavigationViewModel>("OnboardCrewing", nameof(SlopchestAccountNavigationView));
            moduleService.RegisterView<WelfareAccountNavigationView, WelfareAccountNavigationViewModel>("OnboardCrewing", nameof(WelfareAccountNavigationView));
            // Personal details, sales to crew, and the receipts and payments accounting screens
            // follow. Receipts and payments come from the shared ReceiptsAndPayments namespaces
            // but use separate view model types.
            moduleService.RegisterView<OnboardCrewPersonalDetailNavigationView, OnboardCrewPersonalDetailNavigationViewModel>("OnboardCrewing", nameof(OnboardCrewPersonalDetailNavigationView));
            moduleService.RegisterView<SalesToCrewNavigationView, SalesToCrewNavigationViewModel>("OnboardCrewing", nameof(SalesToCrewNavigationView));
            moduleService.RegisterView<AccountingReceiptsNavigationView, AccountingReceiptsNavigationViewModel>("OnboardCrewing", nameof(AccountingReceiptsNavigationView));
            moduleService.RegisterView<AccountingPaymentsNavigationView, AccountingPaymentsNavigationViewModel>("OnboardCrewing", nameof(AccountingPaymentsNavigationView));
            // Crew change, sign-off of unsynced crew and the add, wizard, edit and deactivate crew
            // screens make up the next group. The wizard is registered as a view and view model
            // pair like the rest.
            moduleService.RegisterView<OnboardCrewChangeNavigationView, OnboardCrewChangeNavigationViewModel>("OnboardCrewing", nameof(OnboardCrewChangeNavigationView));
            moduleService.RegisterView<SignOffUnsyncCrewView, SignOffUnsyncCrewViewModel>("OnboardCrewing", nameof(SignOffUnsyncCrewView));
            moduleService.RegisterView<AddCrewNavigationView, AddCrewNavigationViewModel>("OnboardCrewing", nameof(AddCrewNavigationView));
            moduleService.RegisterView<AddCrewWizardView, AddCrewWizardViewModel>("OnboardCrewing", nameof(AddCrewWizardView));
            moduleService.RegisterView<EditCrewNavigationView, EditCrewNavigationViewModel>("OnboardCrewing", nameof(EditCrewNavigationView));
            moduleService.RegisterView<DeactivateCrewNavigationView, DeactivateCrewNavigationViewModel>("OnboardCrewing", nameof(DeactivateCrewNavigationView));
            // Sales to charterers and owners and transfer to galley follow, then allotments and
            // the submit earning, cash advance and add expense screens.
            moduleService.RegisterView<SalesToCharterersAndOwnersNavigationView, SalesToCharterersAndOwnersNavigationViewModel>("OnboardCrewing", nameof(SalesToCharterersAndOwnersNavigationView));
            moduleService.RegisterView<TransferToGalleyNavigationView, TransferToGalleyNavigationViewModel>("OnboardCrewing", nameof(TransferToGalleyNavigationView));
            moduleService.RegisterView<AllotmentsNavigationView, AllotmentsNavigationViewModel>("OnboardCrewing", nameof(AllotmentsNavigationView));
            moduleService.RegisterView<SubmitCrewEarningNavigationView, SubmitCrewEarningNavigationViewModel>("OnboardCrewing", nameof(SubmitCrewEarningNavigationView));
            moduleService.RegisterView<CashAdvanceNavigationView, CashAdvanceNavigationViewModel>("OnboardCrewing", nameof(CashAdvanceNavigationView));
            moduleService.RegisterView<AddExpensesNavigationView, AddExpensesNavigationViewModel>("OnboardCrewing", nameof(AddExpensesNavigationView));
            // The key is a literal with a plural "Allotments", while the view class is
            // AddAllotmentNavigationView. Any lookup must use this exact string, and renaming the
            // view class leaves the key unchanged.
            moduleService.RegisterView<AddAllotmentNavigationView, AddAllotmentNavigationViewModel>("OnboardCrewing", "AddAllotmentsNavigationView");
            moduleService.RegisterView<AttachmentsNavigationView, AttachmentsNavigationViewModel>("OnboardCrewing", nameof(AttachmentsNavigationView));
            // Submit deduction and physical details editing follow the attachments pair and use
            // nameof keys as usual.
            moduleService.RegisterView<SubmitCrewDeductionNavigationView, SubmitCrewDeductionNavigationViewModel>("OnboardCrewing", nameof(SubmitCrewDeductionNavigationView));
            moduleService.RegisterView<EditCrewPhysicalDetailsView, EditCrewPhysicalDetailsViewModel>("OnboardCrewing", nameof(EditCrewPhysicalDetailsView));
            moduleService.RegisterView<SubmitAccountNavigationView, SubmitAccountNavigationViewModel>("OnboardCrewing", nameof(SubmitAccountNavigationView));
            // Because this key and SubmitAccountNavigationView both resolve to
            // SubmitAccountNavigationViewModel, any change to that view model affects both
            // screens.
            moduleService.RegisterView<AccountHistoryNavigationView, SubmitAccountNavigationViewModel>("OnboardCrewing", nameof(AccountHistoryNavigationView)); // AccountHistory has same viewmodel as Submit, only UI changed
            moduleService.RegisterView<InvalidSubmitAccountsView, InvalidSubmitAccountsViewModel>("OnboardCrewing", nameof(InvalidSubmitAccountsView));
            moduleService.RegisterView<EditCrewEarningDeductionNavigationView, EditCrewEarningDeductionNavigationViewModel>("OnboardCrewing", nameof(EditCrewEarningDeductionNavigationView));
            // The landing page has a key separate from the start view registered first, so each
            // can be requested on its own.
            moduleService.RegisterView<OnboardCrewingLandingPageView, OnboardCrewingLandingPageViewModel>("OnboardCrewing", nameof(OnboardCrewingLandingPageView));
            moduleService.RegisterView<CrewEarningDeductionViewTransactionNavigationView, CrewEarningDeductionViewTransactionNavigationViewModel>("OnboardCrewing", nameof(CrewEarningDeductionViewTransactionNavigationView));
            // Viewing and editing expenses are separate pairs with separate view models,
            // registered alongside the add-expenses pair above.
            moduleService.RegisterView<ViewExpensesNavigationView, ViewExpensesNavigationViewModel>("OnboardCrewing", nameof(ViewExpensesNavigationView));
            moduleService.RegisterView<EditExpensesNavigationView, EditExpensesNavigationViewModel>("OnboardCrewing", nameof(EditExpensesNavigationView));
            moduleService.RegisterView<CashAdvanceRequestNavigationView, CashAdvanceRequestNavigationViewModel>("OnboardCrewing", nameof(CashAdvanceRequestNavigationView));
            moduleService.RegisterView<CopyAllotmentNavigationView, CopyAllotmentNavigationViewModel>("OnboardCrewing", nameof(CopyAllotmentNavigationView));
            // Availability requests, the invalid and conflicting allotment screens and the
            // NANManagerNavigationView pair, under its name as it stands, follow.
            moduleService.RegisterView<PendingAvailabilityRequestNavigationView, PendingAvailabilityRequestNavigationViewModel>("OnboardCrewing", nameof(PendingAvailabilityRequestNavigationView));
            moduleService.RegisterView<InvalidAllotmentNavigationView, InvalidAllotmentNavigationViewModel>("OnboardCrewing", nameof(InvalidAllotmentNavigationView));
            moduleService.RegisterView<ConflictingAllotmentNavigationView, ConflictingAllotmentNavigationViewModel>("OnboardCrewing", nameof(ConflictingAllotmentNavigationView));
            moduleService.RegisterView<NANManagerNavigationView, NANManagerNavigationViewModel>("OnboardCrewing", nameof(NANManagerNavigationView));
            // Certificate and document additions each have their own key; the invalid-certificate
            // pair sits between them.
            moduleService.RegisterView<AddCertificateNavigationView, AddCertificateNavigationViewModel>("OnboardCrewing", nameof(AddCertificateNavigationView));
            moduleService.RegisterView<InvalidAddCertificateView, InvalidAddCertificateViewModel>("OnboardCrewing", nameof(InvalidAddCertificateView));
            moduleService.RegisterView<AddDocumentNavigationView, AddDocumentNavigationViewModel>("OnboardCrewing", nameof(AddDocumentNavigationView));
            // The performance management group starts here: start view, joining briefing,
            // objective review, mid-term review, training needs, appraisal due date, performance
            // log and adding objectives.
            moduleService.RegisterView<PerformanceManagementStartView, PerformanceManagementStartViewModel>("OnboardCrewing", nameof(PerformanceManagementStartView));
            moduleService.RegisterView<JoiningBriefingNavigationView, JoiningBriefingNavigationViewModel>("OnboardCrewing", nameof(JoiningBriefingNavigationView));
            moduleService.RegisterView<ReviewObjectivesNavigationView, ReviewObjectivesNavigationViewModel>("OnboardCrewing", nameof(ReviewObjectivesNavigationView));
            moduleService.RegisterView<MidTermReviewNavigationView, MidTermReviewNavigationViewModel>("OnboardCrewing", nameof(MidTermReviewNavigationView));
            moduleService.RegisterView<AddTrainingNeedsNavigationView, AddTrainingNeedsNavigationViewModel>("OnboardCrewing", nameof(AddTrainingNeedsNavigationView));
            moduleService.RegisterView<AppraisalDueDateNavigationView, AppraisalDueDateNavigationViewModel>("OnboardCrewing", nameof(AppraisalDueDateNavigationView));
            moduleService.RegisterView<ViewPerformanceLogNavigationView, ViewPerformanceLogNavigationViewModel>("OnboardCrewing", nameof(ViewPerformanceLogNavigationView));
            moduleService.RegisterView<AddObjectiveNavigationView, AddObjectiveNavigationViewModel>("OnboardCrewing", nameof(AddObjectiveNavigationView));
            // The key is taken from nameof on the view model type rather than the view, so it
            // reads "AttachmentEditNavigationViewModel". A lookup by the view's class name will
            // not find this entry, and renaming the view model class changes the key.
            moduleService.RegisterView<AttachmentEditNavigationView, AttachmentEditNavigationViewModel>("OnboardCrewing", nameof(AttachmentEditNavigationViewModel));
            moduleService.RegisterView<ObjectiveReviewHistoryNavigationView, ObjectiveReviewHistoryNavigationViewModel>("OnboardCrewing", nameof(ObjectiveReviewHistoryNavigationView));
            // Account setup is registered in the middle of the performance management pairs. Its
            // position has no effect, since the key alone identifies the pair.
            moduleService.RegisterView<AccountSetupNavigationView, AccountSetupNavigationViewModel>("OnboardCrewing", nameof(AccountSetupNavigationView));
            moduleService.RegisterView<ActiveObjectiveNavigationView, ActiveObjectiveNavigationViewModel>("OnboardCrewing", nameof(ActiveObjectiveNavigationView));
            // The appraisal add and edit view has its own key, distinct from the appraisal
            // attachments view registered further down under a literal key.
            moduleService.RegisterView<AddEditAppraisalView, AddEditAppraisalViewModel>("OnboardCrewing", nameof(AddEditAppraisalView));
            moduleService.RegisterView<ActiveTrainingNeedsNavigationView, ActiveTrainingNeedsNavigationViewModel>("OnboardCrewing", nameof(ActiveTrainingNeedsNavigationView));
            moduleService.RegisterView<InvalidAddAllotmentView, InvalidAddAllotmentViewModel>("OnboardCrewing", nameof(InvalidAddAllotmentView));
            // Crew selection, adding availability requests, final wage balance validation and
            // knowledge description follow, each keyed by its view name.
            moduleService.RegisterView<SelectCrewNavigationView, SelectCrewNavigationViewModel>("OnboardCrewing", nameof(SelectCrewNavigationView));
            moduleService.RegisterView<AddAvailabilityRequestNavigationView, AddAvailabilityRequestNavigationViewModel>("OnboardCrewing", nameof(AddAvailabilityRequestNavigationView));
            moduleService.RegisterView<InvalidFinalWageOfBalanceNavigationView, InvalidFinalWageOfBalanceNavigationViewModel>("OnboardCrewing", nameof(InvalidFinalWageOfBalanceNavigationView));
            moduleService.RegisterView<KnowledgeDescriptionNavigationView, KnowledgeDescriptionNavigationViewModel>("OnboardCrewing", nameof(KnowledgeDescriptionNavigationView));
            // The key is the literal "AddEditAppraisalAttachmentsView", not the class name
            // AppraisalAttachmentsView. It stays fixed if the class is renamed, and lookups must
            // use the literal.
            moduleService.RegisterView<AppraisalAttachmentsView, AppraisalAttachmentsViewModel>("OnboardCrewing", "AddEditAppraisalAttachmentsView");
            // Crew change alerts, printing and reopening appraisals, approving expense requests
            // and the off-signer submit dialog follow.
            moduleService.RegisterView<OnboardAlertCrewChangeNavigationView, OnboardAlertCrewChangeNavigationViewModel>("OnboardCrewing", nameof(OnboardAlertCrewChangeNavigationView));
            moduleService.RegisterView<PrintAppraisalNavigationView, PrintAppraisalNavigationViewModel>("OnboardCrewing", nameof(PrintAppraisalNavigationView));
            moduleService.RegisterView<ReopenAppraisalNavigationView, ReopenAppraisalNavigationViewModel>("OnboardCrewing", nameof(ReopenAppraisalNavigationView));
            moduleService.RegisterView<ApproveExpensesRequestView, ApproveExpensesRequestViewModel>("OnboardCrewing", nameof(ApproveExpensesRequestView));
            moduleService.RegisterView<SubmitForOffsignerDialogView, SubmitForOffsignerDialogViewModel>("OnboardCrewing", nameof(SubmitForOffsignerDialogView));
            // Cash advance reporting and basic wage validation come before the payslip and portage
            // start view.
            moduleService.RegisterView<CrewCashAdvanceReportNavigationView, CrewCashAdvanceReportNavigationViewModel>("OnboardCrewing", nameof(CrewCashAdvanceReportNavigationView));
            moduleService.RegisterView<BasicWageValidationNavigationView, BasicWageValidationNavigationViewModel>("OnboardCrewing", nameof(BasicWageValidationNavigationView));
            moduleService.RegisterView<OnboardPayslipAndPortageStartView, OnboardPayslipAndPortageStartViewModel>("OnboardCrewing", nameof(OnboardPayslipAndPortageStartView));
            // The combine group pairs views for combining unsynced crew with synced crew,
            // confirming the combination, and combining records.
            moduleService.RegisterView<CombineUnsyncCrewWithSyncCrewView, CombineUnsyncCrewWithSyncCrewViewModel>("OnboardCrewing", nameof(CombineUnsyncCrewWithSyncCrewView));
            moduleService.RegisterView<CombineConfirmationView, CombineConfirmationViewModel>("OnboardCrewing", nameof(CombineConfirmationView));
            // Allotment validation is registered inside the combine group but is independent of
            // it; each pair stands alone.
            moduleService.RegisterView<AllotmentValidationNavigationView, AllotmentValidationNavigationViewModel>("OnboardCrewing", nameof(AllotmentValidationNavigationView));
            moduleService.RegisterView<CombineRecordsNavigationView, CombineRecordsNavigationViewModel>("OnboardCrewing", nameof(CombineRecordsNavigationView));
            // Adding crew documents and editing synced crew are separate pairs from the plain add
            // and edit crew screens registered earlier.
            moduleService.RegisterView<AddCrewDocumentNavigationView, AddCrewDocumentNavigationViewModel>("OnboardCrewing", nameof(AddCrewDocumentNavigationView));
            moduleService.RegisterView<EditSyncCrewNavigationView, EditSyncCrewNavigationViewModel>("OnboardCrewing", nameof(EditSyncCrewNavigationView));
            // The two report pairs here are the IMO crew list report and the crew onboard report
            // dialog.
            moduleService.RegisterView<IMOCrewListReportView, IMOCrewListReportViewModel>("OnboardCrewing", nameof(IMOCrewListReportView));
            moduleService.RegisterView<CrewOnboardReportDialogView, CrewOnboardReportDialogViewModel>("OnboardCrewing", nameof(CrewOnboardReportDialogView));
            // The manage crew group comes from the ManageCrew namespaces and has its own
            // add-document pair, separate from the other document screens.
            moduleService.RegisterView<ManageCrewNavigationView, ManageCrewNavigationViewModel>("OnboardCrewing", nameof(ManageCrewNavigationView));
            moduleService.RegisterView<ManageCrewAddDocumentNavigationView, ManageCrewAddDocumentNavigationViewModel>("OnboardCrewing", nameof(ManageCrewAddDocumentNavigationView));
            // Appraisal listing and the multi-appraisal prompt sit with the crew team structure
            // group that follows.
            moduleService.RegisterView<CrewAppraisalsListingNavigationView, CrewAppraisalsListingNavigationViewModel>("OnboardCrewing", nameof(CrewAppraisalsListingNavigationView));
            moduleService.RegisterView<MultiAppraisalPromptNavigationView, MultiAppraisalPromptNavigationViewModel>("OnboardCrewing", nameof(MultiAppraisalPromptNavigationView));
            // The crew team structure group covers adding a team, adding crew to a team and
            // editing a team, all from the CrewTeamStructureTab view model namespace.
            moduleService.RegisterView<AddCrewStructureTeamNavigationView, AddCrewStructureTeamNavigationViewModel>("OnboardCrewing", nameof(AddCrewStructureTeamNavigationView));
            moduleService.RegisterView<AddCrewToTeamNavigationView, AddCrewToTeamNavigationViewModel>("OnboardCrewing", nameof(AddCrewToTeamNavigationView));
            moduleService.RegisterView<EditCrewTeamNavigationView, EditCrewTeamNavigationViewModel>("OnboardCrewing", nameof(EditCrewTeamNavigationView));
            // This pair departs from the View and ViewModel naming used elsewhere: the view model
            // type is ViewTeamResponsibilityDialogModel, and the key is the dialog class name.
            moduleService.RegisterView<ViewTeamResponsibilityDialog, ViewTeamResponsibilityDialogModel>("OnboardCrewing", nameof(ViewTeamResponsibilityDialog));
            moduleService.RegisterView<ViewTeamHistoryView, ViewTeamHistoryViewModel>("OnboardCrewing", nameof(ViewTeamHistoryView));
            // The closing dialogs cover next of kin, audit log details, edit crew input, adding
            // attachments, submitting earnings and deductions, and the reopen reason for
            // ReOpenOBCAPeriodReasonDialogView.
            moduleService.RegisterView<ViewNextOfKinView, ViewNextOfKinViewModel>("OnboardCrewing", nameof(ViewNextOfKinView));
            moduleService.RegisterView<AuditLogDetailsDialogView, AuditLogDetailsDialogViewModel>("OnboardCrewing", nameof(AuditLogDetailsDialogView));
            moduleService.RegisterView<EditCrewInputDialogView, EditCrewInputDialogViewModel>("OnboardCrewing", nameof(EditCrewInputDialogView));
            moduleService.RegisterView<CrewOBAddAttachmentDialogView, CrewOBAddAttachmentDialogViewModel>("OnboardCrewing", nameof(CrewOBAddAttachmentDialogView));
            moduleService.RegisterView<CrewEarningsDeductionsSubmitDialogView, CrewEarningsDeductionsSubmitDialogViewModel>("OnboardCrewing", nameof(CrewEarningsDeductionsSubmitDialogView));
            // To add a screen, add another call in this method with a key not used above. If its
            // types live in a namespace not yet imported, add a using directive at the top of the
            // file.
            moduleService.RegisterView<ReOpenOBCAPeriodReasonDialogView, ReOpenOBCAPeriodReasonDialogViewModel>("OnboardCrewing", nameof(ReOpenOBCAPeriodReasonDialogView));
        }
    }
}
