/*
 * Registers the accounts-payable module with a shared module service. GetModuleInfo builds the
 * module's metadata: a name, an icon looked up by resource key, and a flag. RegisterViews then
 * calls moduleService.RegisterView once per screen or dialog, mapping a string key to a view type
 * and, in the two-argument generic form, to a view-model type as well. Both methods use the same
 * module name, nameof(AccountsPayable), so the metadata and every registration share one
 * identifier. The long using list only brings those view and view-model types into scope for the
 * generic arguments.
 */
using EvraTo.Framework.AccountsPayable.View;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableEntity;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVessel;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVesselConsilidated;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AvailableForPostingConsolidated;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AwaitingFinalisationConsolidated;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.BSPImport;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ConfirmPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.DiscountedInvoices;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.ElectronicPaymentsBatchProcessing;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.EntityMatchedPayments;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SelectionForPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable;
using EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.VesselCrewAccountPayable.SubViews;
using EvraTo.Framework.AccountsPayable.View.Start.CrewInvoicesOverview;
using EvraTo.Framework.AccountsPayable.View.Start.Overview;
using EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated;
using EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry;
using EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry.CrewPaymentEnquiry;
using EvraTo.Framework.AccountsPayable.View.Start.PaymentEnquiry.EntityPaymentEnquiry;
using EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureInvoices;
using EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixurePostBunkerUsage;
using EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVesselConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.BSPImport;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.DiscountedInvoices;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.EntityConfirmPayment.EntityConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PostFixtureAccounts.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPaymentConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.CrewInvoicesOverview;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.Overview;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureInvoices;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixurePostBunkerUsage;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.AccountsPayable
{
    /// <summary>
    /// Holds no fields or state, so each override's result depends only on its argument and the
    /// constants written inline.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {

        /// <summary>
        /// Builds the module's metadata afresh on each call and keeps no copy of it.
        /// </summary>
        protected override EvraTo.Framework.Common.Model.ModuleInfo GetModuleInfo()
        {
            // nameof(AccountsPayable) is resolved at compile time to the constant
            // "AccountsPayable", the same value every RegisterView call below passes as its module
            // argument. The icon is named by the resource key "AccountsPayableGeometry" rather
            // than passed as an object, and the third argument is the literal false.
            return new EvraTo.Framework.Common.Model.ModuleInfo(nameof(AccountsPayable), new ResourceIcon("AccountsPayableGeometry"), false);
        }

        /// <summary>
        /// Every call passes the module name first and a key string second; the generic arguments
        /// give the view type and, optionally, a view-model type. A key is a free literal, not
        /// derived from the class, so it can differ from the type name. Anything that looks a view
        /// up must use the key exactly as written here. No two calls in this method use the same
        /// key.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // The key is "AccountsPayableStartView", while the class is just StartView, so the
            // class name alone won't find this view.
            moduleService.RegisterView<StartView>(nameof(AccountsPayable), "AccountsPayableStartView");

            moduleService.RegisterView<AccountsPayableNavigationView>(nameof(AccountsPayable), "AccountsPayableNavigationView");
            // PostInvoiceView is paired with PostInvoiceDialogViewModel; the view-model name
            // carries "Dialog" while the view's name does not.
            moduleService.RegisterView<PostInvoiceView, PostInvoiceDialogViewModel>(nameof(AccountsPayable), "PostInvoiceView");
            // InvoiceCommentDialogView is registered here with no view-model type under its own
            // name. On the next line the same class is paired with
            // CreateInvoiceMemoDialogViewModel under "CreateInvoiceMemoDialogView". One view class
            // therefore serves two keys.
            moduleService.RegisterView<InvoiceCommentDialogView>(nameof(AccountsPayable), "InvoiceCommentDialogView");
            // A change to InvoiceCommentDialogView affects both the comment key above and this
            // memo key.
            moduleService.RegisterView<InvoiceCommentDialogView, CreateInvoiceMemoDialogViewModel>(nameof(AccountsPayable), "CreateInvoiceMemoDialogView");
            moduleService.RegisterView<PostInvoiceSummaryDialogView>(nameof(AccountsPayable), "PostInvoiceSummaryDialogView");
            moduleService.RegisterView<DeferredInvoicesNavigationView>(nameof(AccountsPayable), "DeferredInvoicesNavigationView");
            moduleService.RegisterView<DeferredInvoicesNavigationEntityView>(nameof(AccountsPayable), "DeferredInvoicesNavigationEntityView");
            moduleService.RegisterView<PaymentEnquiryMainView>(nameof(AccountsPayable), "PaymentEnquiryMainView");
            moduleService.RegisterView<EntityPaymentEnquiryMainView>(nameof(AccountsPayable), "EntityPaymentEnquiryMainView");

            // The payment-confirmation views for the general, crew (next line), discounted-invoice
            // and entity flows are separate classes, each with its own key and view-model pairing.
            moduleService.RegisterView<ConfirmPaymentDialogView, ConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "ConfirmPaymentDialogView");
            moduleService.RegisterView<CrewConfirmPaymentDialogView, CrewConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "CrewConfirmPaymentDialogView");
            moduleService.RegisterView<FinalisePaymentDialogView, FinalisePaymentDialogViewModel>(nameof(AccountsPayable), "FinalisePaymentDialogView");
            moduleService.RegisterView<PrePaymentInvoicesNavigationView>(nameof(AccountsPayable), "PrePaymentInvoicesNavigationView");
            moduleService.RegisterView<PrePaymentInvoicesNavigationEntityView>(nameof(AccountsPayable), "PrePaymentInvoicesNavigationEntityView");
            // The key is spelled "InvoicesAndCreditNotesManagementNavigationView", with plural
            // words, which differs from the singular class name
            // InvoiceAndCreditNoteManagementNavigationView.
            moduleService.RegisterView<InvoiceAndCreditNoteManagementNavigationView, InvoiceAndCreditNoteManagementNavigationViewModel>(nameof(AccountsPayable), "InvoicesAndCreditNotesManagementNavigationView");
            // The key "EntityInvAndCreditNoteMgmtNavigationView" does not match the class name
            // EntityInvCrNoteMgmtNavigationView, so a lookup by class name would not match it.
            moduleService.RegisterView<EntityInvCrNoteMgmtNavigationView, EntityInvCrNoteMgmtNavigationViewModel>(nameof(AccountsPayable), "EntityInvAndCreditNoteMgmtNavigationView");
            moduleService.RegisterView<LinkUnlinkInvoiceAndCreditNotesDialogView, LinkUnlinkInvoiceAndCreditNotesDialogViewModel>(nameof(AccountsPayable), "LinkUnlinkInvoiceAndCreditNotesDialogView");
            moduleService.RegisterView<AccountsPayableEntityNavigationView>(nameof(AccountsPayable), "AccountsPayableEntityNavigationView");

            moduleService.RegisterView<AccountsPayableOverviewStartView>(nameof(AccountsPayable), "AccountsPayableOverviewStartView");
            moduleService.RegisterView<SelectForPaymentDialogView, SelectForPaymentDialogViewModel>(nameof(AccountsPayable), "SelectForPaymentDialogView");
            // This key contains spaces ("Bank Links Dialog View"). So do the transfer-files keys
            // on the next lines. Callers must pass them with those spaces.
            moduleService.RegisterView<BankLinksDialogView, BankLinksDialogViewModel>(nameof(AccountsPayable), "Bank Links Dialog View");
            moduleService.RegisterView<TransferFilesDialogView, TransferFilesDialogViewModel>(nameof(AccountsPayable), "Transfer Files Dialog View");
            moduleService.RegisterView<DownloadPaymentFileDialogView, DownloadPaymentFileDialogViewModel>(nameof(AccountsPayable), "DownloadPaymentFileDialogView");
            // The progress-bar dialog's key, "Transfer Files Progress Bar View", also uses spaces
            // and omits the word "Dialog" that appears in its class name.
            moduleService.RegisterView<TransferFilesProgressBarDialogView, TransferFilesProgressBarDialogViewModel>(nameof(AccountsPayable), "Transfer Files Progress Bar View");
            moduleService.RegisterView<ElectronicPaymentsBatchProcessingView>(nameof(AccountsPayable), "ElectronicPaymentsBatchProcessingView");
            moduleService.RegisterView<EntityElectronicPaymentsBatchProcessingView>(nameof(AccountsPayable), "EntityElectronicPaymentsBatchProcessingView");
            moduleService.RegisterView<ElectronicPaymentsCoySummaryDialogView, ElectronicPaymentsCoySummaryDialogViewModel>(nameof(AccountsPayable), "ElectronicPaymentsCoySummaryDialogView");
            // The key ends in "ViewModel" even though the first generic argument is the view class
            // ElectronicPaymentsBatchStatusDialogView. Lookups must pass the string as written,
            // not the view's name.
            moduleService.RegisterView<ElectronicPaymentsBatchStatusDialogView, ElectronicPaymentsBatchStatusDialogViewModel>(nameof(AccountsPayable), "ElectronicPaymentsBatchStatusDialogViewModel");
            moduleService.RegisterView<VesselCrewAccountsPayableNavigationView>(nameof(AccountsPayable), "VesselCrewAccountsPayableNavigationView");

            // The crew-side views from here to CrewPaymentEnquiryStartView are separate classes
            // from the vessel and entity views above. Only the two crew navigation views and the
            // enquiry start view are registered without a view-model type.
            moduleService.RegisterView<CrewFuturePostedNavigationView>(nameof(AccountsPayable), "CrewFuturePostedNavigationView");
            moduleService.RegisterView<CrewPaymentOnHoldNavigationView>(nameof(AccountsPayable), "CrewPaymentOnHoldNavigationView");
            moduleService.RegisterView<CrewSelectForPaymentDialogView, CrewSelectForPaymentDialogViewModel>(nameof(AccountsPayable), "CrewSelectForPaymentDialogView");
            moduleService.RegisterView<CrewInvoiceDetailDialogView, CrewInvoiceDetailDialogViewModel>(nameof(AccountsPayable), "CrewInvoiceDetailDialogView");
            moduleService.RegisterView<CrewPostInvoiceDialogView, CrewPostInvoiceDialogViewModel>(nameof(AccountsPayable), "CrewPostInvoiceDialogView");
            moduleService.RegisterView<CrewPostInvoiceSummaryDialogView, CrewPostInvoiceSummaryDialogViewModel>(nameof(AccountsPayable), "CrewPostInvoiceSummaryDialogView");
            moduleService.RegisterView<CrewFinalisePaymentDialogView, CrewFinalisePaymentDialogViewModel>(nameof(AccountsPayable), "CrewFinalisePaymentDialogView");
            moduleService.RegisterView<CrewPaymentEnquiryStartView>(nameof(AccountsPayable), "CrewPaymentEnquiryStartView");
            // The AP bank payment summary navigation view is paired with its own view model,
            // unlike most navigation views above, which are registered alone.
            moduleService.RegisterView<APBankPaymentSummaryNavigationView, APBankPaymentSummaryNavigationViewModel>(nameof(AccountsPayable), "APBankPaymentSummaryNavigationView");

            moduleService.RegisterView<DiscountedInvoicesTabsView, DiscountedInvoicesTabsViewModel>(nameof(AccountsPayable), "DiscountedInvoicesTabsView");
            moduleService.RegisterView<DIConfirmPaymentDialogView, DIConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "DIConfirmPaymentDialogView");
            // EntManualConfirmPaymentDialogView and EntElectronicConfirmPaymentDialogView (next
            // line) are paired with the same EntConfirmPaymentDialogViewModel type under different
            // keys. Any change to that view model's members must therefore suit both views.
            moduleService.RegisterView<EntManualConfirmPaymentDialogView, EntConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "EntManualConfirmPaymentDialogView");
            moduleService.RegisterView<EntElectronicConfirmPaymentDialogView, EntConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "EntElectronicConfirmPaymentDialogView");
            moduleService.RegisterView<PostFixtureInvStartView, PostFixtureInvStartViewModel>(nameof(AccountsPayable), "PostFixtureInvStartView");
            // The BSP import dialog's view and view model come from the BSPImport namespaces
            // imported above.
            moduleService.RegisterView<BspImportDialogView, BspImportDialogViewModel>(nameof(AccountsPayable), "BspImportDialogView");


            // The PF-prefixed views through PFFinalizeAdvanceDialogView are post-fixture screens.
            // Each is paired with a view model of the matching PF name.
            moduleService.RegisterView<PFConfirmPaymentDialogView, PFConfirmPaymentDialogViewModel>(nameof(AccountsPayable), "PFConfirmPaymentDialogView");
            moduleService.RegisterView<PFSelectForPaymentDialogView, PFSelectForPaymentDialogViewModel>(nameof(AccountsPayable), "PFSelectForPaymentDialogView");
            moduleService.RegisterView<PFAgentsPaymentBalDialogView, PFAgentsPaymentBalDialogViewModel>(nameof(AccountsPayable), "PFAgentsPaymentBalDialogView");
            moduleService.RegisterView<PFPostBunkerUsageStartView, PFPostBunkerUsageStartViewModel>(nameof(AccountsPayable), "PFPostBunkerUsageStartView");
            moduleService.RegisterView<PFBunkerUsageDialogView, PFBunkerUsageDialogViewModel>(nameof(AccountsPayable), "PFBunkerUsageDialogView");
            moduleService.RegisterView<PFAddAgentAdvanceDialogView, PFAddAgentAdvanceDialogViewModel>(nameof(AccountsPayable), "PFAddAgentAdvanceDialogView");
            moduleService.RegisterView<PFAgentsBalanceDialogView, PFAgentsBalanceDialogViewModel>(nameof(AccountsPayable), "PFAgentsBalanceDialogView");
            moduleService.RegisterView<PFFinalizeAdvanceDialogView, PFFinalizeAdvanceDialogViewModel>(nameof(AccountsPayable), "PFFinalizeAdvanceDialogView");
            // The key matches the class name APSelectForPaySupplierView. It is grouped with the
            // post-fixture registrations but is AP-prefixed.
            moduleService.RegisterView<APSelectForPaySupplierView, APSelectForPaySupplierViewModel>(nameof(AccountsPayable), "APSelectForPaySupplierView");
            // The key "PostInvoiceDisbDialog" drops the "View" suffix that every other key in this
            // group ends with.
            moduleService.RegisterView<PostInvoiceDisbDialogView, PostInvoiceDisbDialogViewModel>(nameof(AccountsPayable), "PostInvoiceDisbDialog");
            moduleService.RegisterView<PostAndUpdateDisbDialogView, PostAndUpdateDisbDialogViewModel>(nameof(AccountsPayable), "PostAndUpdateDisbDialogView");
            moduleService.RegisterView<PostAndUpdateAgentDisbDialogView, PostAndUpdateAgentDisbDialogViewModel>(nameof(AccountsPayable), "PostAndUpdateAgentDisbDialogView");
            moduleService.RegisterView<AccountsPayableConsolidatedStartView, AccountsPayableConsolidatedStartViewModel>(nameof(AccountsPayable), "AccountsPayableConsolidatedStartView");
            // The NS-suffixed registrations through FinalisePaymentNSDialogView use classes
            // distinct from the unsuffixed post-invoice, comment, summary, selection, deferred,
            // prepayment, confirm and finalise views above. Each has its own key. In this pair the
            // view model's name is PostInvoiceDialogNSViewModel, with "NS" after "Dialog" rather
            // than before it.
            moduleService.RegisterView<PostInvoiceNSDialogView, PostInvoiceDialogNSViewModel>(nameof(AccountsPayable), "PostInvoiceNSDialogView");
            moduleService.RegisterView<InvoiceCommentNSDialogView, InvoiceCommentNSDialogViewModel>(nameof(AccountsPayable), "InvoiceCommentNSDialogView");
            moduleService.RegisterView<PostInvoiceSummaryNSDialogView, PostInvoiceSummaryNSDialogViewModel>(nameof(AccountsPayable), "PostInvoiceSummaryNSDialogView");
            moduleService.RegisterView<SelectForPaymentNSDialogView, SelectForPaymentNSDialogViewModel>(nameof(AccountsPayable), "SelectForPaymentNSDialogView");
            // The NS navigation views are paired with view models, while their unsuffixed
            // counterparts above are registered without one.
            moduleService.RegisterView<PrePaymentInvoicesNSNavigationView, PrePaymentInvoicesNSNavigationViewModel>(nameof(AccountsPayable), "PrePaymentInvoicesNSNavigationView");
            moduleService.RegisterView<DeferredInvoicesNSNavigationView, DeferredInvoicesNSNavigationViewModel>(nameof(AccountsPayable), "DeferredInvoicesNSNavigationView");
            moduleService.RegisterView<ConfirmPaymentNSDialogView, ConfirmPaymentNSDialogViewModel>(nameof(AccountsPayable), "ConfirmPaymentNSDialogView");
            moduleService.RegisterView<FinalisePaymentNSDialogView, FinalisePaymentNSDialogViewModel>(nameof(AccountsPayable), "FinalisePaymentNSDialogView");
            // The consolidated overview start view is paired with its own view model. The
            // non-consolidated AccountsPayableOverviewStartView above is registered without one.
            moduleService.RegisterView<AccountsPayableOverviewConsolidatedStartView, AccountsPayableOverviewConsolidatedStartViewModel>(nameof(AccountsPayable), "AccountsPayableOverviewConsolidatedStartView");

            // Both types are written with full namespaces because the FinanceDashboardConsolidated
            // namespaces are not among the using directives above.
            moduleService.RegisterView<EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated.FinanceDashboardConsolidatedStartView, EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.FinanceDashboardConsolidated.FinanceDashboardConsolidatedStartViewModel>(nameof(AccountsPayable), "FinanceDashboardConsolidatedStartView");
            // The view model is written relative to the enclosing
            // EvraTo.Framework.AccountsPayable namespace, so it resolves through that
            // namespace's ViewModel child.
            moduleService.RegisterView<EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceSupportDashboard.FinanceSupportDashboardStartView, ViewModel.Start.AccountsPayable.FinanceSupportDashboard.FinanceSupportDashboardStartViewModel>(nameof(AccountsPayable), "FinanceSupportDashboardStartView");

            // The remaining registrations use keys identical to their class names.
            moduleService.RegisterView<ImportFileUploadDialogView, ImportFileUploadDialogViewModel>(nameof(AccountsPayable), "ImportFileUploadDialogView");
            moduleService.RegisterView<MatchPaymentsDialogView, MatchPaymentsDialogViewModel>(nameof(AccountsPayable), "MatchPaymentsDialogView");
            // EntityMatchedPaymentsView is registered without a view model, although
            // MatchPaymentsDialogView on the previous line has one.
            moduleService.RegisterView<EntityMatchedPaymentsView>(nameof(AccountsPayable), "EntityMatchedPaymentsView");
            moduleService.RegisterView<BeneficiaryBankDetailDialogView, BeneficiaryBankDetailDialogViewModel>(nameof(AccountsPayable), "BeneficiaryBankDetailDialogView");
            moduleService.RegisterView<DisputeAPInvoiceView, DisputeAPInvoiceViewModel>(nameof(AccountsPayable), "DisputeAPInvoiceView");
            // The crew invoices overview start view comes from the CrewInvoicesOverview namespace
            // and is registered without a view-model type.
            moduleService.RegisterView<CrewInvoicesOverviewStartView>(nameof(AccountsPayable), "CrewInvoicesOverviewStartView");
            // This is the last registration. RegisterViews returns nothing, so all its effect lies
            // in these calls on the passed-in moduleService.
            moduleService.RegisterView<SchedulePaymentDateDialogView, SchedulePaymentDateDialogViewModel>(nameof(AccountsPayable), "SchedulePaymentDateDialogView");

        }
    }
}
