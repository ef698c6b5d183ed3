/*
 * Describes the AccountMaintenance module and registers its views. GetModuleInfo returns the
 * module's name, icon and a flag. RegisterViews hands a long, fixed list of view types to the
 * IModuleService passed in, each under a module string and a key string. Some calls pass only a
 * view type; others pass a view type together with a view model type, and only the order of the
 * generic arguments links them, not any naming rule. ModuleInit keeps no state, and RegisterViews
 * is one straight run of calls with literal arguments and no branches or loops. The compiler
 * checks the type names but not the string keys, and several keys differ from their view class
 * names.
 */
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountMaintenance.View.Start;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.View.Lookups;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger;

namespace EvraTo.Framework.AccountMaintenance
{
    /// <summary>
    /// Derives from BaseModuleInit and overrides two of its members. It declares no fields and no
    /// constructor, so each override works only from what it is given: GetModuleInfo takes nothing,
    /// and RegisterViews takes the service to register with. Which code calls these overrides, and
    /// in what order, is decided outside this class. Nothing in here assumes that GetModuleInfo ran
    /// before RegisterViews.
    /// </summary>
    public class ModuleInit : BaseModuleInit
    {
        /// <summary>
        /// Builds and returns a new ModuleInfo on every call rather than caching one, so each
        /// caller gets its own object and this class keeps no copy to update. Being protected, it
        /// can be reached only from BaseModuleInit or types derived from it, not from other code
        /// that holds a ModuleInit.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            // The first string, AccountMaintenance, is the same text that the RegisterView calls
            // below pass as their first argument. Changing it here does not change those literals,
            // so the two would have to be edited together to keep matching. The icon is a
            // ResourceIcon built from its own separate string, and the third argument is passed as
            // a literal false.
            return new ModuleInfo("AccountMaintenance", new ResourceIcon("AccountMaintenanceGeometry"), false);
        }

        /// <summary>
        /// Receives the service as a parameter instead of reading it from a field, so registration
        /// goes to whatever service the caller passes. No call reads the result of another, and
        /// every argument is a compile-time type or a literal, so moving a call changes none of its
        /// arguments. Nothing here catches exceptions: if one call throws, every registration after
        /// it in this method is skipped and the exception reaches the caller.
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            // Admin Start Root
            moduleService.RegisterView<AccountMaintenanceStartView>("AccountMaintenance", "AccountMaintenanceStartView");

            // Admin Start Sub Roots
            moduleService.RegisterView<AccountingCompanyStartView>("AccountMaintenance", "AccountingCompanyStartView");
            // Only the view type is given, with no view model type among the generic arguments.
            // Which view model this view ends up with, if any, is not decided in this method.
            moduleService.RegisterView<CreateStartView>("AccountMaintenance", "CreateStartView");
            // The generic arguments pair AccountCompanyDocumentAddView with a view model named
            // AccountCompanyDocumentNavigationViewModel. The view comes first and the view model
            // second, and that order, not the class names, makes the link. The key follows the
            // view's class name, not the view model's.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyDocuments.AccountCompanyDocumentAddView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyDocuments.AccountCompanyDocumentNavigationViewModel>("AccountMaintenance", "AccountCompanyDocumentAddView");
            // The view lives under View.Start.SubViews while its view model lives under
            // ViewModel.Start.SubViewModels. Because the folder names differ, a search of either
            // namespace shows only one half of this pair.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.SubViews.AccountCompanyAgreementEndView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels.AccountCompanyAgreementEndViewModel>("AccountMaintenance", "AccountCompanyAgreementEndView");

            // Currency Start Sub Roots
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.AddCurrencyRateDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance.AddCurrencyRateDialogViewModel>("AccountMaintenance", "AddCurrencyRateDialogView");
            // The key CurrencyMaintenanceItem drops the View suffix that the class name
            // CurrencyMaintenanceItemView has. Anything that refers to this registration by key
            // has to use the shorter text, because the compiler never compares a key with a class
            // name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.CurrencyMaintenanceItemView>("AccountMaintenance", "CurrencyMaintenanceItem");
            // This key differs from the one before it by a single trailing s.
            // CurrencyMaintenanceItems goes with the items view and CurrencyMaintenanceItem with
            // the single item view, so a one-letter slip in a caller's key would match the other
            // registration.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.CurrencyMaintenanceItemsView>("AccountMaintenance", "CurrencyMaintenanceItems");
            // The main currency view, like the item, items, details tab and batch views around it,
            // is registered without a view model type. The rate dialog just above is the one
            // currency registration in this group that also gets a view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.CurrencyMaintenanceMainView>("AccountMaintenance", "CurrencyMaintenanceMainView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.CurrencyDetailsTabView>("AccountMaintenance", "CurrencyDetailsTabView");
            // The key Batch Update contains a space and does not end in View, unlike the class
            // name BatchUpdateView. The compiler treats the two as unrelated, so renaming the
            // class leaves this key unchanged, and any reference to the key must use exactly Batch
            // Update.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.BatchUpdateView>("AccountMaintenance", "Batch Update");
            // The exchange rate and exchange summary views of the batch update go back to using
            // their class names as keys, even though they sit in the same currency group as the
            // Batch Update registration.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.BatchUpdateExchangeRateView>("AccountMaintenance", "BatchUpdateExchangeRateView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.BatchUpdateExchangeSummaryView>("AccountMaintenance", "BatchUpdateExchangeSummaryView");
            // Like Batch Update, the key Approve Currency has a space and no View suffix, so it
            // cannot be built from the class name ApproveCurrencyMainView. It has to be copied
            // exactly as written.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.ApproveCurrencyMainView>("AccountMaintenance", "Approve Currency");

            // AccountingCompanyCreateMemoView is paired with CreateMemoDialogViewModel from the
            // AccountCompanyMemo namespace. The view model's name has neither the
            // AccountingCompany prefix nor the view's name with ViewModel swapped in, so only this
            // generic argument list links the two.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyMemo.AccountingCompanyCreateMemoView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo.CreateMemoDialogViewModel>("AccountMaintenance", "AccountingCompanyCreateMemoView");

            // Fund Request Sub Related Views
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundReqMemosTab.FundReqCreateMemoDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab.FundReqCreateMemoDialogViewModel>("AccountMaintenance", "FundReqCreateMemoDialogView");
            // The view model is written relative to the current namespace, while the view is fully
            // qualified. Both resolve inside EvraTo.Framework.AccountMaintenance.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details.FundReqEditPaymentScheduleView, ViewModel.Start.FundRequest.FundRequestDetails.Details.FundReqEditPaymentScheduleViewModel>("AccountMaintenance", "FundReqEditPaymentScheduleView");

            // Reference Sub Related Views
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.AddMasterChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.AddMasterChartOfAccountDialogViewModel>("AccountMaintenance", "AddMasterChartOfAccountDialogView");
            // The copy dialog gets its own CopyMasterChartOfAccountDialogViewModel, separate from
            // the view model of the add dialog registered before it. The two master chart dialogs
            // therefore do not share a view model type.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.CopyMasterChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.CopyMasterChartOfAccountDialogViewModel>("AccountMaintenance", "CopyMasterChartOfAccountDialogView");

            // This EntityReports prepayment view is registered among the reference views, away
            // from the other EntityReports registrations further down. Each call stands alone and
            // none reads another's outcome, so where it sits in the method does not change what is
            // registered.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.EntityPrepaymentReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.EntityPrepaymentReportViewModel>("AccountMaintenance", "EntityPrepaymentReportView");
            
            // Company Maintainer Related Views
            moduleService.RegisterView<EvraTo.Framework.Common.Module.View.CompanyMaintainer.Accounts.AddEditAssignedEmailDialogView, EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts.AddEditAssignedEmailDialogViewModel>("AccountMaintenance", "AddEditAssignedEmailDialogView");
            // The customer and email dialogs both come from EvraTo.Framework.Common.Module, not
            // from this module's own View and ViewModel namespaces, yet they are registered with
            // the same module string as the rest. They have to be written out in full because no
            // using directive imports those namespaces.
            moduleService.RegisterView<EvraTo.Framework.Common.Module.View.CompanyMaintainer.Accounts.AddEditAssignedCustomersDialogView, EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.Accounts.AddEditAssignedCustomersDialogViewModel>("AccountMaintenance", "AddEditAssignedCustomersDialogView");
            
            // Finance Chart Of Accounts Vessel Start Route
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ChartOfAccountsVesselStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ChartOfAccountsVesselStartViewModel>("AccountMaintenance", "ChartOfAccountsVesselStartView");
            // The operational chart start item view is registered with a view model pair. The
            // header, detail, used-by and audit tab views registered after it get only a view
            // type.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.OperationalChartStartItemView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.OperationalChartStartItemViewModel>("AccountMaintenance", "OperationalChartStartItemView");
            // ChartHeaderItemsView and ChartHeaderItemView, in the next call, differ by a trailing
            // s in both the class name and the key. Each key matches its class name exactly, so
            // the class name is enough to find the key.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartHeaderItemsView>("AccountMaintenance", "ChartHeaderItemsView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartHeaderItemView>("AccountMaintenance", "ChartHeaderItemView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartHeaderTabView>("AccountMaintenance", "ChartHeaderTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartDetailTabView>("AccountMaintenance", "ChartDetailTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartUsedByTabView>("AccountMaintenance", "ChartUsedByTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartAuditTabView>("AccountMaintenance", "ChartAuditTabView");
            // The edit summary node view is registered without a view model, while the add and
            // edit posting node views below come with one. Giving this view a view model type
            // would mean switching it to the two-argument form of the call.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartOfAccountsVesselOperationalEditSummaryNodeView>("AccountMaintenance", "ChartOfAccountsVesselOperationalEditSummaryNodeView");
            // From here through the entity invoice accrual start view, each call registers a start
            // view from its own namespace with no view model type. Each key repeats its view's
            // class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityExchangeRevaluation.EntityExchangeRevaluationStartView>("AccountMaintenance", "EntityExchangeRevaluationStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement.InterCompanySettlementStartView>("AccountMaintenance", "InterCompanySettlementStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation.FixedAssetDepreciationStartView>("AccountMaintenance", "FixedAssetDepreciationStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselExchangeRevaluation.VesselExchangeRevaluationStartView>("AccountMaintenance", "VesselExchangeRevaluationStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselInvoiceAccrual.VesselInvoiceAccrualStartView>("AccountMaintenance", "VesselInvoiceAccrualStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual.EntityInvoiceAccrualStartView>("AccountMaintenance", "EntityInvoiceAccrualStartView");
            // VesselOperationalEditPostingNodeViewModel serves two different views. Here it goes
            // with ChartOfAccountsVesselOperationalEditPostingNodeView under the key
            // VesselOperationalEditPostingNodeView, and further down with
            // VesselOperationEditPostingNodeView under the key VesselOperationEditPostingNodeView.
            // The keys differ only by Operational against Operation. The key here does not match
            // this view's class name, which starts with ChartOfAccounts.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartOfAccountsVesselOperationalEditPostingNodeView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.VesselOperationalEditPostingNodeViewModel>("AccountMaintenance", "VesselOperationalEditPostingNodeView");
            // The add summary node view and the add posting node view after it each get their own
            // view model type, unlike the two edit posting node views, which share one.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.VesselOperationalAddSummaryNodeView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.VesselOperationalAddSummaryNodeViewModel>("AccountMaintenance", "VesselOperationalAddSummaryNodeView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.VesselOperationalAddPostingNodeView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.VesselOperationalAddPostingNodeViewModel>("AccountMaintenance", "VesselOperationalAddPostingNodeView");
            // This second edit posting node view reuses the view model type named in the earlier
            // edit posting node registration, so a change to that view model class affects both
            // views. Its key is its own class name, which has Operation where the earlier key has
            // Operational.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.VesselOperationEditPostingNodeView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.VesselOperationalEditPostingNodeViewModel>("AccountMaintenance", "VesselOperationEditPostingNodeView");
            // The request posting summary dialog and the posting summary list dialog after it are
            // separate pairs with separate view models, and each key equals its view's class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.RequestPostingSummaryDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.RequestPostingSummaryDialogViewModel>("AccountMaintenance", "RequestPostingSummaryDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.PostingSummaryListDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.PostingSummaryListDialogViewModel>("AccountMaintenance", "PostingSummaryListDialogView");

            // Finance Chart Of Accounts
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.AccountLibraryListView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.AccountLibraryListViewModel>("AccountMaintenance", "AccountLibraryListView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.AddEditChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.AddEditChartOfAccountDialogViewModel>("AccountMaintenance", "AddEditChartOfAccountDialogView");
            // The view sits in the ClientChartOfAccounts namespace, but its view model is in
            // ClientChartOfAccount, singular. Every client chart pair in this method uses both
            // spellings this way, so writing the view model namespace with the plural would not
            // compile.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.AddClientChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.AddClientChartOfAccountDialogViewModel>("AccountMaintenance", "AddClientChartOfAccountDialogView");
            // The key AddToAccountLibraryDialogView leaves out the word Posting that appears in
            // the view class AddToAccountLibraryPostingDialogView. The summary dialog in the next
            // call keeps Summary in its key. A caller that wants the posting dialog must use the
            // shorter key as written here.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.AddToAccountLibraryPostingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.AddToAccountLibraryPostingDialogViewModel>("AccountMaintenance", "AddToAccountLibraryDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.AddToAccountLibrarySummaryDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.AddToAccountLibrarySummaryDialogViewModel>("AccountMaintenance", "AddToAccountLibrarySummaryDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.RejectAccountRequestDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.RejectAccountRequestDialogViewModel>("AccountMaintenance", "RejectAccountRequestDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.CopyChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.CopyChartOfAccountDialogViewModel>("AccountMaintenance", "CopyChartOfAccountDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.ChartMappingExportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.ChartMappingExportDialogViewModel>("AccountMaintenance", "ChartMappingExportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.SearchSummaryPostingAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.SearchSummaryPostingAccountDialogViewModel>("AccountMaintenance", "SearchSummaryPostingAccountDialogView");
            // The client search dialog mirrors the operating chart search dialog above it, but its
            // view and view model come from the client chart namespaces, including the singular
            // ClientChartOfAccount namespace for the view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.SearchClientSummaryPostingAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.SearchClientSummaryPostingAccountDialogViewModel>("AccountMaintenance", "SearchClientSummaryPostingAccountDialogView");
            // Finance > Maintain Tax Code
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CreditNoteReasonAR.EditReversalReasonCategoryView>("AccountMaintenance", "EditReversalReasonCategoryView");
            // This add reversal reason view, and the edit reversal reason category view before it,
            // come from the CreditNoteReasonAR namespaces; only the two pairs after them come from
            // MaintainTaxCode. The edit category view is registered alone, while the add view is
            // paired with a view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CreditNoteReasonAR.AddReversalReasonView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.CreditNoteReasonAR.AddReversalReasonViewModel>("AccountMaintenance", "AddReversalReasonView");
            // The add/edit tax code view and the tax rate view are MaintainTaxCode pairs. The
            // single tax code view and the tax code start view from the same namespaces are
            // registered elsewhere in this method, which changes nothing, since no call depends on
            // another.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode.AddEditTaxCodeView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode.AddEditTaxCodeViewModel>("AccountMaintenance", "AddEditTaxCodeView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode.AddTaxRateView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode.AddTaxRateViewModel>("AccountMaintenance", "AddTaxRateView");

            // Master Chart Of Account' start view
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.MasterChartOfAccountsStartView>("AccountMaintenance", "MasterChartOfAccountsStartView");
            // The master chart tab, rules tab and audit tab views are registered by view type
            // only. They share the MasterChart prefix, and each key is the full class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.MasterChartTabView>("AccountMaintenance", "MasterChartTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.MasterChartRulesTabView>("AccountMaintenance", "MasterChartRulesTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.MasterChartAuditTabView>("AccountMaintenance", "MasterChartAuditTabView");
            // Of the master chart registrations in this group, only the add summary account dialog
            // comes with a view model type.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.MasterChartAddSummaryAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.MasterChartAddSummaryAccountDialogViewModel>("AccountMaintenance", "MasterChartAddSummaryAccountDialogView");

            // Entity account master start route
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster.EntityAccountMasterStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster.EntityAccountMasterStartViewModel>("AccountMaintenance", "EntityAccountMasterStartView");
            // The entity account master start view just above is paired with
            // EntityAccountMasterStartViewModel. Its item, items and basic info tab views are
            // registered alone, each keyed by its class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster.EntityAccountMasterStartItemView>("AccountMaintenance", "EntityAccountMasterStartItemView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster.EntityAccountMasterStartItemsView>("AccountMaintenance", "EntityAccountMasterStartItemsView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster.EntityAccountMasterBasicInfoTabView>("AccountMaintenance", "EntityAccountMasterBasicInfoTabView");

            // Client Account Chart Of Accounts
            moduleService.RegisterView<View.Start.ClientChartOfAccounts.ClientChartOfAccountsStartView>("AccountMaintenance", "ClientChartOfAccountsStartView");

            // Entity CLient Account Chart Of Accounts
            moduleService.RegisterView<View.Start.EntityClientChartOfAccounts.EntityClientChartOfAccountsStartView>("AccountMaintenance", "EntityClientChartOfAccountsStartView");

            // Finance > Maintain Tax Codes
            moduleService.RegisterView<View.Start.MaintainTaxCode.MaintainTaxCodeStartView>("AccountMaintenance", "MaintainTaxCodeStartView");

            // Bank Account
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail.VesselCompanyBankDetailStartView>("AccountMaintenance", "VesselCompanyBankDetailStartView");
            // The vessel and entity bank detail start views are separate view types with separate
            // keys, so registering one does not register the other. The account controller start
            // views below follow the same vessel/entity split.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityCompanyBankDetail.EntityCompanyBankDetailStartView>("AccountMaintenance", "EntityCompanyBankDetailStartView");
            // Account Controller
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountController.VesselAccountControllerStartView>("AccountMaintenance", "VesselAccountControllerStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountController.EntityAccountControllerStartView>("AccountMaintenance", "EntityAccountControllerStartView");

            // Fixed Assets Maintenance
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.FixedAssetsMaintenanceStartView>("AccountMaintenance", "FixedAssetsMaintenanceStartView");
            // The fixed asset registrations name both view and view model relative to the
            // enclosing namespace EvraTo.Framework.AccountMaintenance. If ModuleInit were moved to
            // a different namespace, View.Start and ViewModel.Start would resolve differently or
            // not at all.
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.FixedAssetsHeaderDetailsDialogView, ViewModel.Start.FixedAssetsMaintenance.FixedAssetsHeaderDetailsDialogViewModel>("AccountMaintenance", "FixedAssetsHeaderDetailsDialogView");
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.EditAssetDetailView, ViewModel.Start.FixedAssetsMaintenance.EditAssetDetailViewModel>("AccountMaintenance", "EditAssetDetailView");
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.AddToRegisterView, ViewModel.Start.FixedAssetsMaintenance.AddToRegisterViewModel>("AccountMaintenance", "AddToRegisterView");

            // The single tax code view is registered here, away from the other MaintainTaxCode
            // pairs. Every call takes only literals and types, so its place in the sequence
            // changes none of its arguments.
            moduleService.RegisterView<View.Start.MaintainTaxCode.AddSingleTaxCodeView, ViewModel.Start.MaintainTaxCode.AddSingleTaxCodeViewModel>("AccountMaintenance", "AddSingleTaxCodeView");

            // MapBankAccountsView comes from the VesselCompanyBankDetail namespace, the same one
            // as the vessel bank detail start view, which was registered earlier by view type
            // only. This view, unlike that one, is paired with its own view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail.MapBankAccountsView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail.MapBankAccountsViewModel>("AccountMaintenance", "MapBankAccountsView");

            // The client chart add summary dialog and the add posting dialog after it are two
            // separate pairs, with their view models in the singular ClientChartOfAccount
            // namespace.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.ClientChartAddSummaryAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.ClientChartAddSummaryAccountDialogViewModel>("AccountMaintenance", "ClientChartAddSummaryAccountDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.ClientChartAddPostingAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.ClientChartAddPostingAccountDialogViewModel>("AccountMaintenance", "ClientChartAddPostingAccountDialogView");

            // Entity Chart Of Accounts
            moduleService.RegisterView<View.Start.EntityChartOfAccounts.EntityChartOfAccountsStartView, ViewModel.Start.EntityChartOfAccounts.EntityChartOfAccountsStartViewModel>("AccountMaintenance", "EntityChartOfAccountsStartView");// Finance Entity Chart Of Accounts Start Route
            // The space before the argument list is only whitespace, so this is the same
            // two-argument call as its neighbours. Its key matches the view class name.
            moduleService.RegisterView<View.Start.EntityChartOfAccounts.EntityChartOfAccountsAddPostingDialogView, ViewModel.Start.EntityChartOfAccounts.EntityChartOfAccountsAddPostingDialogViewModel> ("AccountMaintenance", "EntityChartOfAccountsAddPostingDialogView");
            // The key here ends in ViewModel, EntityChartOfAccountsEditPostingDialogViewModel,
            // even though the first generic argument is the view. A reference to this registration
            // has to use that exact text, not the view's class name.
            moduleService.RegisterView<View.Start.EntityChartOfAccounts.EntityChartOfAccountsEditPostingDialogView, ViewModel.Start.EntityChartOfAccounts.EntityChartOfAccountsEditPostingDialogViewModel>("AccountMaintenance", "EntityChartOfAccountsEditPostingDialogViewModel");

            // Reports
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ProfitAndLossReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ProfitAndLossReportViewModel>("AccountMaintenance", "ProfitAndLossReportView");
            // Entity report views from the EntityReports namespaces are mixed in this group with
            // vessel report views from Reports. The namespace in each call, not its place under a
            // heading, tells which is which.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.EntityTrialBalanceReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.EntityTrialBalanceReportViewModel>("AccountMaintenance", "EntityTrialBalanceReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.EntityTrialBalanceByAuxiliaryReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.EntityTrialBalanceByAuxiliaryReportViewModel>("AccountMaintenance", "EntityTrialBalanceByAuxiliaryReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.EntitiesNotRevaluedView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.EntitiesNotRevaluedViewModel>("AccountMaintenance", "EntitiesNotRevaluedView");
            // The user role details and control permissions report dialogs are Reports pairs, each
            // with its own view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.UserRoleDetailsReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.UserRoleDetailsReportDialogViewModel>("AccountMaintenance", "UserRoleDetailsReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ControlPermissionsReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ControlPermissionsReportDialogViewModel>("AccountMaintenance", "ControlPermissionsReportDialogView");
            // This client chart dialog and the copy and posting selection dialogs after it follow
            // the same split as the other client chart pairs: views from ClientChartOfAccounts,
            // view models from ClientChartOfAccount.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.AddEditClientChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.AddEditClientChartOfAccountDialogViewModel>("AccountMaintenance", "AddEditClientChartOfAccountDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.CopyClientChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.CopyClientChartOfAccountDialogViewModel>("AccountMaintenance", "CopyClientChartOfAccountDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.ClientChartAddPostingAccountSelectionDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.ClientChartAddPostingAccountSelectionDialogViewModel>("AccountMaintenance", "ClientChartAddPostingAccountSelectionDialogView");
            
            // Vessel Auxiliary Maintainer
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliaryMaintainer.VesselAuxiliaryMaintainerStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliaryMaintainer.VesselAuxiliaryMaintainerStartViewModel>("AccountMaintenance", "VesselAuxiliaryMaintainerStartView");
            // The vessel add-or-edit auxiliary dialog here and the entity one below come from
            // different namespaces with different view model types, so the two auxiliary
            // maintainers do not share a dialog view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselAuxiliaryMaintainer.AddOrEditVesselAuxiliaryDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliaryMaintainer.AddOrEditVesselAuxiliaryDialogViewModel>("AccountMaintenance", "AddOrEditVesselAuxiliaryDialogView");

            // Entity Auxiliary Maintainer
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryMaintainer.EntityAuxiliaryMaintainerStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryMaintainer.EntityAuxiliaryMaintainerStartViewModel>("AccountMaintenance", "EntityAuxiliaryMaintainerStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryMaintainer.AddOrEditEntityAuxiliaryDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryMaintainer.AddOrEditEntityAuxiliaryDialogViewModel>("AccountMaintenance", "AddOrEditEntityAuxiliaryDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.BalanceSheetReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.BalanceSheetReportViewModel>("AccountMaintenance", "BalanceSheetReportView");

            // Roll And Clear
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.RollAndClear.RollAndClearDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.RollAndClear.RollAndClearDialogViewModel>("AccountMaintenance", "RollAndClearDialogView");
            // The consolidated roll and clear dialog is written relative to the enclosing
            // namespace, while the plain roll and clear dialog above it is fully qualified. Both
            // forms name types under EvraTo.Framework.AccountMaintenance.
            moduleService.RegisterView<View.Start.RollAndClearConsolidated.RollAndClearConsolidatedDialogView, ViewModel.Start.RollAndClearConsolidated.RollAndClearConsolidatedDialogViewModel>("AccountMaintenance", "RollAndClearConsolidatedDialogView");

            // The key RunningCostDrillDownAnalysisView belongs to this Reports view. The Analysis
            // start view registered later has the different key
            // RunningCostDrillDownAnalysisStartView, so the two keys do not collide.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.RunningCostDrillDownAnalysisView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.RunningCostDrillDownAnalysisViewModel>("AccountMaintenance", "RunningCostDrillDownAnalysisView");
            // The fixed asset error listing dialog comes from FixedAssetDepreciation, not from
            // FixedAssetsMaintenance, and has a view model of its own.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation.FixedAssetsErrorListingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetDepreciation.FixedAssetsErrorListingDialogViewModel>("AccountMaintenance", "FixedAssetsErrorListingDialogView");

            // Purchase Order Accruals
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals.PurchaseOrderAccrualsStartView>("AccountMaintenance", "PurchaseOrderAccrualsStartView");
            // The purchase order accruals start and tab views are registered by view type only,
            // each keyed by its class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals.PurchaseOrderAccrualsTabView>("AccountMaintenance", "PurchaseOrderAccrualsTabView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals.VesselInvoiceAccrualTabView>("AccountMaintenanceGeometry", "VesselInvoiceAccrualTabView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.ExportClientChartOfAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.ExportClientChartOfAccountDialogViewModel>("AccountMaintenance", "ExportClientChartOfAccountDialogView");
            // The view is named BankBatchProcessingDialogView, but its view model is
            // BankBatchProcessDialogViewModel. The generic arguments join them, not their names,
            // and the key follows the view.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement.BankBatchProcessingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement.BankBatchProcessDialogViewModel>("AccountMaintenance", "BankBatchProcessingDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ExchangeRevaluation.ExchangeRevaluationDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ExchangeRevaluation.ExchangeRevaluationDialogViewModel>("AccountMaintenance", "ExchangeRevaluationDialogView");

            moduleService.RegisterView<View.Start.EntityAuxiliaryOverride.EntityAuxiliaryOverrideStartView>("AccountMaintenance", "EntityAuxiliaryOverrideStartView");
            // The copy auxiliary flag maintenance dialog is paired with a view model, while the
            // auxiliary override start view next to it, from the same EntityAuxiliaryOverride
            // namespace, is registered alone.
            moduleService.RegisterView<View.Start.EntityAuxiliaryOverride.CopyEntityAuxFlagMaintenanceDialogView, ViewModel.Start.EntityAuxiliaryOverride.CopyEntityAuxFlagMaintenanceDialogViewModel>("AccountMaintenance", "CopyEntityAuxFlagMaintenanceDialogView");

            // The vessel override start view comes from the namespace VesselAuxiliariesOverride,
            // while the entity one comes from EntityAuxiliaryOverride. The key here uses the class
            // name VesselAuxiliaryOverrideStartView, not the namespace spelling.
            moduleService.RegisterView<View.Start.VesselAuxiliariesOverride.VesselAuxiliaryOverrideStartView>("AccountMaintenance", "VesselAuxiliaryOverrideStartView");

            // Reports Definition - Client
            moduleService.RegisterView<View.Start.ReportsDefinition.Client.ReportsDefinitionClientStartView>("AccountMaintenance", "ReportsDefinitionClientStartView");
            // Reports Definition - Standard
            moduleService.RegisterView<View.Start.ReportsDefinition.Standard.ReportsDefinitionStandardStartView>("AccountMaintenance", "ReportsDefinitionStandardStartView");
            // The client report definition dialogs from here on come in pairs, while the client
            // and standard report definition start views above them are registered alone.
            moduleService.RegisterView<View.Start.ReportsDefinition.Client.AddReportClientDialogView, ViewModel.Start.ReportsDefinition.Client.AddReportClientDialogViewModel>("AccountMaintenance", "AddReportClientDialogView");
            moduleService.RegisterView<View.Start.ReportsDefinition.Client.AddAccountLineDialogView, ViewModel.Start.ReportsDefinition.Client.AddAccountLineDialogViewModel>("AccountMaintenance", "AddAccountLineDialogView");
            // The revaluation batch status dialog and the company summary dialog after it belong
            // to VesselExchangeRevaluation, even though they are registered among the report
            // definition dialogs.
            moduleService.RegisterView<View.Start.VesselExchangeRevaluation.RevalBatchStatusDialogView, ViewModel.Start.VesselExchangeRevaluation.RevalBatchStatusDialogViewModel>("AccountMaintenance", "RevalBatchStatusDialogView");
            moduleService.RegisterView<View.Start.VesselExchangeRevaluation.RevalCoySummaryDialogView, ViewModel.Start.VesselExchangeRevaluation.RevalCoySummaryDialogViewModel>("AccountMaintenance", "RevalCoySummaryDialogView");
            moduleService.RegisterView<View.Start.ReportsDefinition.Client.AddCustomizeOrAdHocSummaryDialogView, ViewModel.Start.ReportsDefinition.Client.AddCustomizeOrAdHocSummaryDialogViewModel>("AccountMaintenance", "AddCustomizeOrAdHocSummaryDialogView");
            // The copy report definition dialog lives directly in ReportsDefinition, in neither
            // the Client nor the Standard namespace.
            moduleService.RegisterView<View.Start.ReportsDefinition.CopyReportDefinitionDialogView, ViewModel.Start.ReportsDefinition.CopyReportDefinitionDialogViewModel>("AccountMaintenance", "CopyReportDefinitionDialogView");
            moduleService.RegisterView<View.Start.RunningCostRecalculation.RunningCostRecalculationDialogView, ViewModel.Start.RunningCostRecalculation.RunningCostRecalculationDialogViewModel>("AccountMaintenance", "RunningCostRecalculationDialogView");
            // The group invoices paid dialog and the four report dialogs after it each pair a
            // Reports view with a Reports view model of the matching name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GroupInvoicesPaidDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GroupInvoicesPaidDialogViewModel>("AccountMaintenance", "GroupInvoicesPaidDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ClientTrialBalanceDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ClientTrialBalanceDialogViewModel>("AccountMaintenance", "ClientTrialBalanceDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerOpenTransactionDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerOpenTransactionDialogViewModel>("AccountMaintenance", "GeneralLedgerOpenTransactionDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.AuxiliaryCodeAnalysisDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.AuxiliaryCodeAnalysisDialogViewModel>("AccountMaintenance", "AuxiliaryCodeAnalysisDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ExpenditureStatementDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ExpenditureStatementDialogViewModel>("AccountMaintenance", "ExpenditureStatementDialogView");
            // The inter-company settlement dialogs use the relative namespace form. The settlement
            // start view from the same namespace was registered earlier, fully qualified and
            // without a view model.
            moduleService.RegisterView<View.Start.InterCompanySettlement.BalancesSelectedCompanyDialogView, ViewModel.Start.InterCompanySettlement.BalancesSelectedCompanyDialogViewModel>("AccountMaintenance", "BalancesSelectedCompanyDialogView");
            moduleService.RegisterView<View.Start.InterCompanySettlement.AccountReceivablePayableDialogView, ViewModel.Start.InterCompanySettlement.AccountReceivablePayableDialogViewModel>("AccountMaintenance", "AccountReceivablePayableDialogView");
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.EditAssetsDialogView, ViewModel.Start.FixedAssetsMaintenance.EditAssetsDialogViewModel>("AccountMaintenance", "EditAssetsDialogView");
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.PrintFixedAssetsDailogView, ViewModel.Start.FixedAssetsMaintenance.PrintFixedAssetsDailogViewModel>("AccountMaintenance", "PrintFixedAssetsDailogView");

            // The add operating chart dialog and the update parent dialog after it each sit in
            // their own namespace under MasterChartOfAccounts, one level deeper than the other
            // master chart dialogs.
            moduleService.RegisterView<View.Start.MasterChartOfAccounts.AddOperatingChart.MasterChartOfAccountAddOperatingChartDialogView, ViewModel.Start.MasterChartOfAccounts.AddOperatingChart.MasterChartOfAccountAddOperatingChartDialogViewModel>("AccountMaintenance", "MasterChartOfAccountAddOperatingChartDialogView");
            moduleService.RegisterView<View.Start.MasterChartOfAccounts.UpdateParent.MasterChartOfAccountUpdateParentDialogView, ViewModel.Start.MasterChartOfAccounts.UpdateParent.MasterChartOfAccountUpdateParentDialogViewModel>("AccountMaintenance", "MasterChartOfAccountUpdateParentDialogView");

            // Fixed Asset Project Code
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsProjectCode.FixedAssetProjectCodeStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsProjectCode.FixedAssetProjectCodeStartViewModel>("AccountMaintenance", "FixedAssetProjectCodeStartView");
            // The project code start pair and its add-or-edit dialog pair come from
            // FixedAssetsProjectCode namespaces, with Assets in the plural, while their view class
            // names use FixedAsset in the singular.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsProjectCode.AddOrEditFixedAssetProjectDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsProjectCode.AddOrEditFixedAssetProjectDialogViewModel>("AccountMaintenance", "AddOrEditFixedAssetProjectDialogView");
            //Fixed Asset Project Code
            
            // Fixed Asset Subclass
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetSubclass.FixedAssetSubclassStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetSubclass.FixedAssetSubclassStartViewModel>("AccountMaintenance", "FixedAssetSubclassStartView");
            // The subclass group follows the same shape as the project code group: a start view
            // with its view model, then an add-or-edit dialog with its view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetSubclass.AddOrEditFixedAssetSubclassDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetSubclass.AddOrEditFixedAssetSubclassDialogViewModel>("AccountMaintenance", "AddOrEditFixedAssetSubclassDialogView");
            //Fixed Asset Subclass
            
            // Fixed Asset Audit Log
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance.FixedAssetAuditLogDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance.FixedAssetAuditLogDialogViewModel>("AccountMaintenance", "FixedAssetAuditLogDialogView"); 
            // The TravelInterface start view and the MtsInterface start view after it are each
            // paired with a view model, unlike several start views earlier that are registered
            // alone.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface.TravelInterfaceStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.TravelInterfaceStartViewModel>("AccountMaintenance", "TravelInterfaceStartView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface.MtsInterfaceStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.MtsInterfaceStartViewModel>("AccountMaintenance", "MtsInterfaceStartView");

            // Employee Categories
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ATCMaintainer.ATCMaintainerStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ATCMaintainer.ATCMaintainerStartViewModel>("AccountMaintenance", "ATCMaintainerStartView");
            // The ATCMaintainer start view and its add/edit detail dialog both come from the
            // ATCMaintainer namespaces, and each is paired with a view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ATCMaintainer.AddEditATCMaintainerDetailDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ATCMaintainer.AddEditATCMaintainerDetailDialogViewModel>("AccountMaintenance", "AddEditATCMaintainerDetailDialogView");

            // NonComplianceBudgetReport
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.NonComplianceBudgetReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.NonComplianceBudgetReportDialogViewModel>("AccountMaintenance", "NonComplianceBudgetReportDialogView");

            // Fund Req Submit to Client
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.FundRequestDetails.Details.FundReqSubmitToClientDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details.FundReqSubmitToClientDialogViewModel>("AccountMaintenance", "FundReqSubmitToClientDialogView");

            // Fixed Asset Maintenance Assets Tab
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselFixedAssetsMaintenance.VesselFixedAssetsMaintenanceStartView>("AccountMaintenance", "VesselFixedAssetsMaintenanceStartView");

            // Chart Lookup View
            moduleService.RegisterView<ChartLookupView>("AccountMaintenance", "ChartLookupView");
            // These lookup types resolve through the using directives for View.Lookups and
            // ViewModel.Lookups, which is why their names are short. ChartLookupView just above is
            // registered without a view model, while this one and the next two come with one.
            moduleService.RegisterView<ClientChartLookupView, ClientChartLookupViewModel>("AccountMaintenance", "ClientChartLookupView");
            moduleService.RegisterView<UnassignedVesselLookupView, UnassignedVesselLookupViewModel>("AccountMaintenance", "UnassignedVesselLookupView");
            moduleService.RegisterView<ChartMasterLookupView, ChartMasterLookupViewModel>("AccountMaintenance", "ChartMasterLookupView");

            // Entity Code Mapping - Currency Chart Routes
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance.CurrencyYearlyReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance.CurrencyYearlyReportViewModel>("AccountMaintenance", "CurrencyYearlyReportView");

            // Reports
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.OutstandingInvoiceDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.OutstandingInvoiceDialogViewModel>("AccountMaintenance", "OutstandingInvoiceDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TrialBalanceDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TrialBalanceDialogViewModel>("AccountMaintenance", "TrialBalanceDialogView");
            // The client accounts ledger dialog, like the voyage results and commitments listing
            // dialogs after it, is a Reports pair whose key equals its view class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ClientAccountsLedgerDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ClientAccountsLedgerDialogViewModel>("AccountMaintenance", "ClientAccountsLedgerDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VoyageResultsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VoyageResultsDialogViewModel>("AccountMaintenance", "VoyageResultsDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CommitmentsListingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CommitmentsListingDialogViewModel>("AccountMaintenance", "CommitmentsListingDialogView");

            //Running Cost Drill Down Analysis
            moduleService.RegisterView<View.Start.Analysis.RunningCostDrillDownAnalysisStartView>("AccountMaintenance", "RunningCostDrillDownAnalysisStartView");

            // Most report registrations from here on pair a Reports view with a Reports view
            // model, and their keys follow the view class names.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CreditorAnalysisReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CreditorAnalysisReportDialogViewModel>("AccountMaintenance", "CreditorAnalysisReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.FundingPositionReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FundingPositionReportDialogViewModel>("AccountMaintenance", "FundingPositionReportDialogView");
            // The key CashForecastingReportDialogView says Forecasting, while the view class is
            // CashForecastReportDialogView. A caller that builds the key from the class name would
            // not match this registration.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CashForecastReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CashForecastReportDialogViewModel>("AccountMaintenance", "CashForecastingReportDialogView");
            // A run of extract and navigation reports starts here. Each pairs a view ending in
            // NavigationView with a view model of the same stem ending in NavigationViewModel, and
            // each key equals the view's name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesselGeneralLedgerReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesselGeneralLedgerReportNavigationViewModel>("AccountMaintenance", "VesselGeneralLedgerReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.MelretecExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.MelretecExtractReportNavigationViewModel>("AccountMaintenance", "MelretecExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.LordaniaExtractDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.LordaniaExtractDialogViewModel>("AccountMaintenance", "LordaniaExtractDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.LordaniaSupplierSpendDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.LordaniaSupplierSpendDialogViewModel>("AccountMaintenance", "LordaniaSupplierSpendDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CurrencyReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CurrencyReportDialogViewModel>("AccountMaintenance", "CurrencyReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesselsLeftAccountManagementReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesselsLeftAccountManagementReportDialogViewModel>("AccountMaintenance", "VesselsLeftAccountManagementReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TALVILIXEuropeExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TALVILIXEuropeExtractReportNavigationViewModel>("AccountMaintenance", "TALVILIXEuropeExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts.SearchMasterSummaryPostingAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts.SearchMasterSummaryPostingAccountDialogViewModel>("AccountMaintenance", "SearchMasterSummaryPostingAccountDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CMMExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CMMExtractReportNavigationViewModel>("AccountMaintenance", "CMMExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TALVILIXDataExtractAustraliaBostonReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TALVILIXDataExtractAustraliaBostonReportNavigationViewModel>("AccountMaintenance", "TALVILIXDataExtractAustraliaBostonReportNavigationView");
            // The settlement request dialog and the validation errors dialog after it are
            // inter-company settlement pairs registered among the report views. They use the
            // relative namespace form.
            moduleService.RegisterView<View.Start.InterCompanySettlement.SettlementRequestDialogView, ViewModel.Start.InterCompanySettlement.SettlementRequestDialogViewModel>("AccountMaintenance", "SettlementRequestDialogView");
            moduleService.RegisterView<View.Start.InterCompanySettlement.SettlementValidationErrorsDialogView, ViewModel.Start.InterCompanySettlement.SettlementValidationErrorsDialogViewModel>("AccountMaintenance", "SettlementValidationErrorsDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.RunningCostFleetReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.RunningCostFleetReportNavigationViewModel>("AccountMaintenance", "RunningCostFleetReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerAnalysisReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerAnalysisReportNavigationViewModel>("AccountMaintenance", "GeneralLedgerAnalysisReportNavigationView");

            // The period end overview start view and the previous-year dialog after it are both
            // pairs from the PeriodEndProcessOverview namespaces.
            moduleService.RegisterView<View.Start.PeriodEndProcessOverview.PeriodEndProcessOverviewStartView, ViewModel.Start.PeriodEndProcessOverview.PeriodEndProcessOverviewStartViewModel>("AccountMaintenance", "PeriodEndProcessOverviewStartView");
            moduleService.RegisterView<View.Start.PeriodEndProcessOverview.NavigatePreviousYearDialogView, ViewModel.Start.PeriodEndProcessOverview.NavigatePreviousYearDialogViewModel>("AccountMaintenance", "NavigatePreviousYearDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.InvoiceReconciliationReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.InvoiceReconciliationReportDialogViewModel>("AccountMaintenance", "InvoiceReconciliationReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.RunningCostReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.RunningCostReportNavigationViewModel>("AccountMaintenance", "RunningCostReportNavigationView");
            // GarlevanDataExtractReportNavigationView here and GarlevanExtractReportNavigationView
            // a few calls later are different view types. Their keys differ only by the word Data,
            // so each key must be used exactly as written.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GarlevanDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GarlevanDataExtractReportNavigationViewModel>("AccountMaintenance", "GarlevanDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.UnionDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.UnionDataExtractReportNavigationViewModel>("AccountMaintenance", "UnionDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.DalnetecDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.DalnetecDataExtractReportNavigationViewModel>("AccountMaintenance", "DalnetecDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ObsaNexDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ObsaNexDataExtractReportNavigationViewModel>("AccountMaintenance", "ObsaNexDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TALVILIXDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TALVILIXDataExtractReportNavigationViewModel>("AccountMaintenance", "TALVILIXDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.NorthSeaDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.NorthSeaDataExtractReportNavigationViewModel>("AccountMaintenance", "NorthSeaDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.SagaDataExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.SagaDataExtractReportNavigationViewModel>("AccountMaintenance", "SagaDataExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.PelbeVelExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.PelbeVelExtractReportNavigationViewModel>("AccountMaintenance", "PelbeVelExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ClipperExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ClipperExtractReportNavigationViewModel>("AccountMaintenance", "ClipperExtractReportNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GarlevanExtractReportNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GarlevanExtractReportNavigationViewModel>("AccountMaintenance", "GarlevanExtractReportNavigationView");
            // This view's name ends in ReportView rather than NavigationView, and its key follows
            // that class name.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ELRENORDataExtractReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ELRENORDataExtractReportViewModel>("AccountMaintenance", "ELRENORDataExtractReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GarriTecTBExtractReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GarriTecTBExtractReportDialogViewModel>("AccountMaintenance", "GarriTecTBExtractReportDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.UpdateAccrualDates.UpdateAccrualDatesDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.UpdateAccrualDates.UpdateAccrualDatesDialogViewModel>("AccountMaintenance", "UpdateAccrualDatesDialogView");

            //Budget Analysis
            moduleService.RegisterView<View.Start.BudgetAnalysis.BudgetAnalysisNavigationView>("AccountMaintenance", "BudgetAnalysisNavigationView");
            // The budget analysis navigation view just above has no view model type, while this
            // budget dialog is paired with one.
            moduleService.RegisterView<View.Start.BudgetAnalysis.ViewBudgetDialogView, ViewModel.Start.BudgetAnalysis.ViewBudgetDialogViewModel>("AccountMaintenance", "ViewBudgetDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CalroVikExtractReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CalroVikExtractReportDialogViewModel>("AccountMaintenance", "CalroVikExtractReportDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerTextReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerTextReportDialogViewModel>("AccountMaintenance", "GeneralLedgerTextReportDialogView");

            // The drill-down transaction view comes from the Analysis namespaces, like the
            // drill-down start view registered earlier, rather than from Reports.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Analysis.RCDrillDownAnalysisTransactionView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis.RCDrillDownAnalysisTransactionViewModel>("AccountMaintenance", "RCDrillDownAnalysisTransactionView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.BudgetCrewVarianceReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.BudgetCrewVarianceReportDialogViewModel>("AccountMaintenance", "BudgetCrewVarianceReportDialogView");
            moduleService.RegisterView<View.Start.Reports.GLAuditListReportView, ViewModel.Start.Reports.GLAuditListReportViewModel>("AccountMaintenance", "GLAuditListReportView");
            moduleService.RegisterView<View.Start.Reports.OutstandingSalesInvoiceReportView, ViewModel.Start.Reports.OutstandingSalesInvoiceReportViewModel>("AccountMaintenance", "OutstandingSalesInvoiceReportView");
            // The recalculation logs dialog shares the RunningCostRecalculation namespaces with
            // the recalculation dialog registered earlier.
            moduleService.RegisterView<View.Start.RunningCostRecalculation.RCRecalcLogsDialogView, ViewModel.Start.RunningCostRecalculation.RCRecalcLogsDialogViewModel>("AccountMaintenance", "RCRecalcLogsDialogView");
            moduleService.RegisterView<View.Start.Reports.WelnorelVesselSpentReportView, ViewModel.Start.Reports.WelnorelVesselSpentReportViewModel>("AccountMaintenance", "WelnorelVesselSpentReportView");

            // CR for  conversion from Financial Position Statement to Reports Definition
            moduleService.RegisterView<View.Start.ReportsDefinition.Master.ReportsDefinitionMasterStartView>("AccountMaintenance", "ReportsDefinitionMasterStartView");
            // CR for  conversion from Financial Position Statement to Reports Definition
            moduleService.RegisterView<View.Start.ReportsDefinition.Master.AddMasterReportDefDialogView, ViewModel.Start.ReportsDefinition.Master.AddMasterReportDefDialogViewModel>("AccountMaintenance", "AddMasterReportDefDialogView");
            // The master report definition line dialog is a pair separate from the master report
            // definition dialog before it; both come from ReportsDefinition.Master.
            moduleService.RegisterView<View.Start.ReportsDefinition.Master.AddMasterRepDefLineDialogView, ViewModel.Start.ReportsDefinition.Master.AddMasterRepDefLineDialogViewModel>("AccountMaintenance", "AddMasterRepDefLineDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.MasterRunningCostReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.MasterRunningCostReportDialogViewModel>("AccountMaintenance", "MasterRunningCostReportDialogView");
            // The account company standard chart validation view comes from
            // AccountCompanyBasicInfo and is paired with its own view model.
            moduleService.RegisterView<View.Start.AccountCompanyBasicInfo.AccCompanyStdChartValidationView, ViewModel.Start.AccountCompanyBasicInfo.AccCompanyStdChartValidationViewModel>("AccountMaintenance", "AccCompanyStdChartValidationView");
            //EntityAccountController
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAuxiliaryOverride.Details.EntityAuxiliaryOverrideReasonDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Details.EntityAuxiliaryOverrideReasonDialogViewModel>("AccountMaintenance", "EntityAuxiliaryOverrideReasonDialogView");
            // The centralized close ledger view is paired with a view model from
            // EntityAccountController. The entity account controller start view from the same
            // namespace was registered earlier without one.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountController.CentralizedCloseLedgerView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController.CentralizedCloseLedgerViewModel>("AccountMaintenance", "CentralizedCloseLedgerView");

            // RollAndClearLogs
            moduleService.RegisterView<View.Start.EntityRollAndClear.EntityRollNClearStartView, ViewModel.Start.EntityRollAndClear.EntityRollNClearStartViewModel>("AccountMaintenance", "EntityRollNClearStartView");
            // The roll-and-clear history view is a pair of its own, separate from the start pair
            // before it.
            moduleService.RegisterView<View.Start.EntityRollAndClear.EntityRollNClearHistoryView, ViewModel.Start.EntityRollAndClear.EntityRollNClearHistoryViewModel>("AccountMaintenance", "EntityRollNClearHistoryView");

            // EntityCashForecastExtract
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.EntityCashForecastOutputDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.EntityCashForecastOutputDialogViewModel>("AccountMaintenance", "EntityCashForecastOutputDialogView");

            // ScheduleClosingLedgerLogs
            moduleService.RegisterView<EntityScheduleClosingLedgerStartView, EntityScheduleClosingLedgerStartViewModel>("AccountMaintenance", "EntityScheduleClosingLedgerStartView");
            // This dialog and the next, like the start view before them, resolve through the using
            // directives for the EntityScheduleClosingLedger view and view model namespaces.
            // Without those directives the short names would not compile.
            moduleService.RegisterView<ScheduleClosingLedgerLogsDialogView, ScheduleClosingLedgerLogsDialogViewModel>("AccountMaintenance", "ScheduleClosingLedgerLogsDialogView");
            moduleService.RegisterView<AutoScheduleCloseExcludedEntitiesDialogView, AutoScheduleCloseExcludedEntitiesDialogViewModel>("AccountMaintenance", "AutoScheduleCloseExcludedEntitiesDialogView");


            // CR for conversion from Financial Position Statement to Reports Definition
            moduleService.RegisterView<View.Start.ReportsDefinition.MapFleetsReportDefinitionDialogView, ViewModel.Start.ReportsDefinition.MapFleetsReportDefinitionDialogViewModel>("AccountMaintenance", "MapFleetsReportDefinitionDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.InvoiceProcessedAmountReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.InvoiceProcessedAmountReportDialogViewModel>("AccountMaintenance", "InvoiceProcessedAmountReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.EagleExtractReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.EagleExtractReportDialogViewModel>("AccountMaintenance", "EagleExtractReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.EagleGeneralLedgerBC1DialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.EagleGeneralLedgerBC1DialogViewModel>("AccountMaintenance", "EagleGeneralLedgerBC1DialogView");

            // The NOI documents dialog sits three levels under FundRequest, in
            // NOIDashboard.Documents, and is paired with its own view model.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard.Documents.NOIDocumentsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard.Documents.NOIDocumentsDialogViewModel>("AccountMaintenance", "NOIDocumentsDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerBC1ClientReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerBC1ClientReportDialogViewModel>("AccountMaintenance", "GeneralLedgerBC1ClientReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.PortMovementReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.PortMovementReportDialogViewModel>("AccountMaintenance", "PortMovementReportDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TALVILIXCostReportQuarterlyDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TALVILIXCostReportQuarterlyDialogViewModel>("AccountMaintenance", "TALVILIXCostReportQuarterlyDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.TrialBalanceCyvofenDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.TrialBalanceCyvofenDialogViewModel>("AccountMaintenance", "TrialBalanceCyvofenDialogView");
            // RunningCostReportNSNavigationView is a different type from
            // RunningCostReportNavigationView, registered earlier; their keys differ only by NS.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.RunningCostReportNSNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.RunningCostReportNSNavigationViewModel>("AccountMaintenance", "RunningCostReportNSNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesGeneralledgerCyvofenDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesGeneralledgerCyvofenDialogViewModel>("AccountMaintenance", "VesGeneralledgerCyvofenDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesJournalListingCyvofenDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesJournalListingCyvofenDialogViewModel>("AccountMaintenance", "VesJournalListingCyvofenDialogView");

            // The comments audit logs view belongs to the Analysis namespaces, alongside the
            // drill-down views.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Analysis.RunningCostDrillDownCommentsAuditLogsView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis.RunningCostDrillDownCommentsAuditLogsViewModel>("AccountMaintenance", "RunningCostDrillDownCommentsAuditLogsView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.SupplierAnalysisReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.SupplierAnalysisReportDialogViewModel>("AccountMaintenance", "SupplierAnalysisReportDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.HFMValmevexView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.HFMValmevexViewModel>("AccountMaintenance", "HFMValmevexView");

            //entity reports

            moduleService.RegisterView<View.Start.EntityReports.EntityBalanceSheetReportView, ViewModel.Start.EntityReports.EntityBalanceSheetReportViewModel>("AccountMaintenance", "EntityBalanceSheetReportView");
            // The entity balance sheet and profit and loss views are EntityReports pairs. The
            // balance sheet and profit and loss reports registered earlier under Reports are
            // different types with different keys.
            moduleService.RegisterView<View.Start.EntityReports.EntityProfitAndLossReportView, ViewModel.Start.EntityReports.EntityProfitAndLossReportViewModel>("AccountMaintenance", "EntityProfitAndLossReportView");
            // The view comes from FixedAssetDepreciation, while its view model comes from
            // FixedAssetsMaintenance. A search of either namespace alone shows only half of this
            // pairing.
            moduleService.RegisterView<View.Start.FixedAssetDepreciation.FixedAssetDepreciationHistoryView, ViewModel.Start.FixedAssetsMaintenance.FixedAssetDepreciationHistoryViewModel>("AccountMaintenance", "FixedAssetDepreciationHistoryView");
            moduleService.RegisterView<View.Start.EntityInvoiceAccrual.EntityInvoiceAccrualHistoryView, ViewModel.Start.EntityInvoiceAccrual.EntityInvoiceAccrualHistoryViewModel>("AccountMaintenance", "EntityInvoiceAccrualHistoryView");

            moduleService.RegisterView<View.Start.EntityReports.EntityOpenTransactionsView, ViewModel.Start.EntityReports.EntityOpenTransactionsViewModel>("AccountMaintenance", "EntityOpenTransactionsView");
            moduleService.RegisterView<View.Start.EntityReports.EntityGeneralLedgerAuditListView, ViewModel.Start.EntityReports.EntityGeneralLedgerAuditListViewModel>("AccountMaintenance", "EntityGeneralLedgerAuditListView");
            moduleService.RegisterView<View.Start.EntityReports.EntityCommitmentsListingView, ViewModel.Start.EntityReports.EntityCommitmentsListingViewModel>("AccountMaintenance", "EntityCommitmentsListingView");
            moduleService.RegisterView<View.Start.EntityReports.GrossMarginReportCateringView, ViewModel.Start.EntityReports.GrossMarginReportCateringViewModel>("AccountMaintenance", "GrossMarginReportCateringView");
            moduleService.RegisterView<View.Start.EntityReports.EntityAuxiliaryCodeAnalysisView, ViewModel.Start.EntityReports.EntityAuxiliaryCodeAnalysisViewModel>("AccountMaintenance", "EntityAuxiliaryCodeAnalysisView");
            moduleService.RegisterView<View.Start.EntityReports.GrossMarginReportCateringNewView, ViewModel.Start.EntityReports.GrossMarginReportCateringNewViewModel>("AccountMaintenance", "GrossMarginReportCateringNewView");
            moduleService.RegisterView<View.Start.EntityReports.EntityOutstandingPurchaseInvoiceReportView, ViewModel.Start.EntityReports.EntityOutstandingPurchaseInvoiceReportViewModel>("AccountMaintenance", "EntityOutstandingPurchaseInvoiceReportView");
            moduleService.RegisterView<View.Start.EntityReports.EntityOutstandingSalesInvoiceView, ViewModel.Start.EntityReports.EntityOutstandingSalesInvoiceViewModel>("AccountMaintenance", "EntityOutstandingSalesInvoiceView");
            moduleService.RegisterView<View.Start.EntityReports.OpenTransactionsAgedSummaryDialogView, ViewModel.Start.EntityReports.OpenTransactionsAgedSummaryDialogViewModel>("AccountMaintenance", "OpenTransactionsAgedSummaryDialogView");
            moduleService.RegisterView<View.Start.EntityReports.JournalListingDialogView, ViewModel.Start.EntityReports.JournalListingDialogViewModel>("AccountMaintenance", "JournalListingDialogView");
            // The vessel journal listing dialog is a Reports pair placed among EntityReports
            // pairs. Its key, VesselJournalListingDialogView, is different from
            // JournalListingDialogView, registered just before it.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesselJournalListingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesselJournalListingDialogViewModel>("AccountMaintenance", "VesselJournalListingDialogView");
            
            moduleService.RegisterView<View.Start.EntityReports.EntityGeneralLedgerDayBookDialogView, ViewModel.Start.EntityReports.EntityGeneralLedgerDayBookDialogViewModel>("AccountMaintenance", "EntityGeneralLedgerDayBookDialogView");
            moduleService.RegisterView<View.Start.EntityReports.HFMAgedOutstandingDialogView, ViewModel.Start.EntityReports.HFMAgedOutstandingDialogViewModel>("AccountMaintenance", "HFMAgedOutstandingDialogView");
            moduleService.RegisterView<View.Start.EntityReports.OutstandingCustomerCreditReportDialogView, ViewModel.Start.EntityReports.OutstandingCustomerCreditReportDialogViewModel>("AccountMaintenance", "OutstandingCustomerCreditReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.AuditListingReportDialogView, ViewModel.Start.EntityReports.AuditListingReportDialogViewModel>("AccountMaintenance", "AuditListingReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.InvoiceTaxAnalysisDialogView, ViewModel.Start.EntityReports.InvoiceTaxAnalysisDialogViewModel>("AccountMaintenance", "InvoiceTaxAnalysisDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityAgedRechargesDialogView, ViewModel.Start.EntityReports.EntityAgedRechargesDialogViewModel>("AccountMaintenance", "EntityAgedRechargesDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityTrialBalanceVarianceAnalysisDialogView, ViewModel.Start.EntityReports.EntityTrialBalanceVarianceAnalysisDialogViewModel>("AccountMaintenance", "EntityTrialBalanceVarianceAnalysisDialogView");
            moduleService.RegisterView<View.Start.EntityReports.RevisedTrialBalanceDialogView, ViewModel.Start.EntityReports.RevisedTrialBalanceDialogViewModel>("AccountMaintenance", "RevisedTrialBalanceDialogView");
            moduleService.RegisterView<View.Start.EntityReports.GeneralLedgerEnquiryDialogView, ViewModel.Start.EntityReports.GeneralLedgerEnquiryDialogViewModel>("AccountMaintenance", "GeneralLedgerEnquiryDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityTrialBalanceSummeryLevelReportView, ViewModel.Start.EntityReports.EntityTrialBalanceSummeryLevelReportViewModel>("AccountMaintenance", "EntityTrialBalanceSummeryLevelReportView");
            moduleService.RegisterView<View.Start.EntityReports.EntitySalesInvoiceTaxDialogView, ViewModel.Start.EntityReports.EntitySalesInvoiceTaxDialogViewModel>("AccountMaintenance", "EntitySalesInvoiceTaxDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityCurrencyMixReportView, ViewModel.Start.EntityReports.EntityCurrencyMixReportViewModel>("AccountMaintenance", "EntityCurrencyMixReportView");
            moduleService.RegisterView<View.Start.EntityReports.PurchaseRegisterReportDialogView, ViewModel.Start.EntityReports.PurchaseRegisterReportDialogViewModel>("AccountMaintenance", "PurchaseRegisterReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityCashReceiptReportDialogView, ViewModel.Start.EntityReports.EntityCashReceiptReportDialogViewModel>("AccountMaintenance", "EntityCashReceiptReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.UnallocatedCashDialogView, ViewModel.Start.EntityReports.UnallocatedCashDialogViewModel>("AccountMaintenance", "UnallocatedCashDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityStatisticsReportDialogView, ViewModel.Start.EntityReports.EntityStatisticsReportDialogViewModel>("AccountMaintenance", "EntityStatisticsReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.PaidPurchaseJournalDialogView, ViewModel.Start.EntityReports.PaidPurchaseJournalDialogViewModel>("AccountMaintenance", "PaidPurchaseJournalDialogView");
            moduleService.RegisterView<View.Start.EntityReports.SalesInvoiceCreationAnalysisView, ViewModel.Start.EntityReports.SalesInvoiceCreationAnalysisViewModel>("AccountMaintenance", "SalesInvoiceCreationAnalysisView");

            // Fund Request Config
            moduleService.RegisterView<View.Start.FundRequest.FundRequestConfigStartView, ViewModel.Start.FundRequest.FundRequestConfigStartViewModel>("AccountMaintenance", "FundRequestConfigStartView");

            // Fund Request Module
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundRequestStartView, ViewModel.Start.FundRequest.FundRequestDetails.FundRequestStartViewModel>("AccountMaintenance", "FundRequestStartView");
            // The deferred income view, and the daily flash and aged debtors views after it, are
            // EntityReports pairs registered between fund request registrations. Their namespaces,
            // not their place here, decide where the types live.
            moduleService.RegisterView<View.Start.EntityReports.DeferredIncomeReportView, ViewModel.Start.EntityReports.DeferredIncomeReportViewModel>("AccountMaintenance", "DeferredIncomeReportView");
            moduleService.RegisterView<View.Start.EntityReports.DailyFlashReportView, ViewModel.Start.EntityReports.DailyFlashReportViewModel>("AccountMaintenance", "DailyFlashReportView");
            moduleService.RegisterView<View.Start.EntityReports.AgedDebtorsReportView, ViewModel.Start.EntityReports.AgedDebtorsReportViewModel>("AccountMaintenance", "AgedDebtorsReportView");
            // Fund Request Dashboard
            moduleService.RegisterView<View.Start.FundRequest.FundReqDashboard.FundRequestDashboardView, ViewModel.Start.FundRequest.FundReqDashboard.FundRequestDashboardViewModel>("AccountMaintenance", "FundRequestDashboardView");

            moduleService.RegisterView<View.Start.EntityReports.GLTransactionReportDialogView, ViewModel.Start.EntityReports.GLTransactionReportDialogViewModel>("AccountMaintenance", "GLTransactionReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.GrossMarginReportPerVesselView, ViewModel.Start.EntityReports.GrossMarginReportPerVesselViewModel>("AccountMaintenance", "GrossMarginReportPerVesselView");
            moduleService.RegisterView<View.Start.EntityReports.EntityPartialPaymentReportView, ViewModel.Start.EntityReports.EntityPartialPaymentReportViewModel>("AccountMaintenance", "EntityPartialPaymentReportView");
            moduleService.RegisterView<View.Start.EntityReports.EntityUnbalanceJournalReportView, ViewModel.Start.EntityReports.EntityUnbalanceJournalReportViewModel>("AccountMaintenance", "EntityUnbalanceJournalReportView");
            moduleService.RegisterView<View.Start.EntityReports.UserAssignEntityReportView, ViewModel.Start.EntityReports.UserAssignEntityReportViewModel>("AccountMaintenance", "UserAssignEntityReportView");
            // The auxiliary journal listing dialog is a pair separate from
            // JournalListingDialogView; the two keys differ by the word Auxiliary.
            moduleService.RegisterView<View.Start.EntityReports.JournalListingAuxiliaryDialogView, ViewModel.Start.EntityReports.JournalListingAuxiliaryDialogViewModel>("AccountMaintenance", "JournalListingAuxiliaryDialogView");
            

            moduleService.RegisterView<View.Start.EntityReports.UserRoleAndEntityReportDialogView, ViewModel.Start.EntityReports.UserRoleAndEntityReportDialogViewModel>("AccountMaintenance", "UserRoleAndEntityReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.UnlockedInvoicesReportDialogView, ViewModel.Start.EntityReports.UnlockedInvoicesReportDialogViewModel>("AccountMaintenance", "UnlockedInvoicesReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityInvoiceReconciliationDialogView, ViewModel.Start.EntityReports.EntityInvoiceReconciliationDialogViewModel>("AccountMaintenance", "EntityInvoiceReconciliationDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.NordicDataExtractGMBHDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.NordicDataExtractGMBHDialogViewModel>("AccountMaintenance", "NordicDataExtractGMBHDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.AgentInvoicesDailogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.AgentInvoicesDailogViewModel>("AccountMaintenance", "AgentInvoicesDailogView");
            // The fixed assets report dialog is a FixedAssetsMaintenance pair placed among the
            // report registrations.
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.FixedAssetsReportDialogView, ViewModel.Start.FixedAssetsMaintenance.FixedAssetsReportDialogViewModel>("AccountMaintenance", "FixedAssetsReportDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntitySalesPaymentReceiptReportView, ViewModel.Start.EntityReports.EntitySalesPaymentReceiptReportViewModel>("AccountMaintenance", "EntitySalesPaymentReceiptReportView");

            // The transaction detail dialog and the text export dialog below are different from
            // the general ledger text report dialog registered earlier. The three keys differ by
            // Detail, Export and Report.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerTransactionDetailDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerTransactionDetailDialogViewModel>("AccountMaintenance", "GeneralLedgerTransactionDetailDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.GeneralLedgerTextExportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.GeneralLedgerTextExportDialogViewModel>("AccountMaintenance", "GeneralLedgerTextExportDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ISDDataExtractDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ISDDataExtractDialogViewModel>("AccountMaintenance", "ISDDataExtractDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.AccrualReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.AccrualReportDialogViewModel>("AccountMaintenance", "AccrualReportDialogView");
            // The fund request ad hoc report dialog comes from Reports, not from the FundRequest
            // namespaces. It is also a different type from the funding request report view under
            // Reports.FundingRequest, registered later.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.FundRequestAdHocReportDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FundRequestAdHocReportDialogViewModel>("AccountMaintenance", "FundRequestAdHocReportDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesselsListReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesselsListReportViewModel>("AccountMaintenance", "VesselsListReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.CALNEVIOFleetExtractReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.CALNEVIOFleetExtractReportViewModel>("AccountMaintenance", "CALNEVIOFleetExtractReportView");
            // IssuedHOBInvoicesDialogView is an EntityReports pair placed among Reports pairs.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityReports.IssuedHOBInvoicesDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports.IssuedHOBInvoicesDialogViewModel>("AccountMaintenance", "IssuedHOBInvoicesDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.PaidInvoicesCyvofenDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.PaidInvoicesCyvofenDialogViewModel>("AccountMaintenance", "PaidInvoicesCyvofenDialogView");

            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.FleetAccrualsReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FleetAccrualsReportViewModel>("AccountMaintenance", "FleetAccrualsReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.MasterBalanceSheetDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.MasterBalanceSheetDialogViewModel>("AccountMaintenance", "MasterBalanceSheetDialogView");
            moduleService.RegisterView<View.Start.EntityReports.EntityProjectCodeAnalysisReportView, ViewModel.Start.EntityReports.EntityProjectCodeAnalysisReportViewModel>("AccountMaintenance", "EntityProjectCodeAnalysisReportView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.VesselDisputedApInvoiceReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.VesselDisputedApInvoiceReportViewModel>("AccountMaintenance", "VesselDisputedApInvoiceReportView");
            // Client Chart of Accounts - Print Mapping
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts.ClientChartPrintMappingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount.ClientChartPrintMappingDialogViewModel>("AccountMaintenance", "ClientChartPrintMappingDialogView");

            // HFM Start Route
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Hfm.HfmStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Hfm.HfmStartViewModel>("AccountMaintenance", "HfmStartView");

            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.LinkFixedAssetCreditNoteDialogView, ViewModel.Start.FixedAssetsMaintenance.LinkFixedAssetCreditNoteDialogViewModel>("AccountMaintenance", "LinkFixedAssetCreditNoteDialogView");
            moduleService.RegisterView<View.Start.FixedAssetsMaintenance.ExcludedAssetView, ViewModel.Start.FixedAssetsMaintenance.ExcludedAssetViewModel>("AccountMaintenance", "ExcludedAssetView");
            // This income statement report view is a Reports pair. The income statement edit view
            // under Reports.Maintenance.FinancialPosition.IncomeStatement, registered later, is a
            // different type with a different key.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.IncomeStatementReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.IncomeStatementReportViewModel>("AccountMaintenance", "IncomeStatementReportView");
            //Travel interface
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface.CompanyTab.TravelInterfaceCompanyDetailEditView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.CompanyTab.TravelInterfaceCompanyDetailEditViewModel>("AccountMaintenance", "TravelInterfaceCompanyDetailEditView");
            // The travel interface request dialog and the company detail edit view just above both
            // come from TravelInterface namespaces; the edit view is one level deeper, in
            // CompanyTab.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface.TravelInterfaceRequestDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.TravelInterfaceRequestDialogViewModel>("AccountMaintenance", "TravelInterfaceRequestDialogView");


            // Voyage Code Maintainer
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VoyageCodeMaintainer.VoyageCodeMaintainerStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VoyageCodeMaintainer.VoyageCodeMaintainerStartViewModel>("AccountMaintenance", "VoyageCodeMaintainerStartView");
            // P&F Account Master Copy
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PFAccToDataloyTransfer.PFAccToDataloyStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.PFAccToDataloyTransfer.PFAccToDataloyStartViewModel>("AccountMaintenance", "PFAccToDataloyStartView");
            // The voyage code dialog goes with the voyage code start view above it and is
            // separated from it only by the PFAccToDataloy start view. Their order has no effect
            // on their arguments.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VoyageCodeMaintainer.AddEditVoyageCodeDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VoyageCodeMaintainer.AddEditVoyageCodeDialogViewModel>("AccountMaintenance", "AddEditVoyageCodeDialogView");
            // Fund Request Report
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.FundingRequest.FundingRequestReportView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FundingRequest.FundingRequestReportViewModel>("AccountMaintenance", "FundingRequestReportView");
            // Fund Req Chart
            moduleService.RegisterView<View.Start.FundRequest.FundReqDashboard.FundReqChartDialogView, ViewModel.Start.FundRequest.FundReqDashboard.FundReqChartDialogViewModel>("AccountMaintenance", "FundReqChartDialogView");

            // Fund Req Generate
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundReqGenerateDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FundReqGenerateDialogViewModel>("AccountMaintenance", "FundReqGenerateDialogView");

            // Fund Req Reject
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundReqRejectDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FundReqRejectDialogViewModel>("AccountMaintenance", "FundReqRejectDialogView");

            // Fund Req Payment Schedule Config
            moduleService.RegisterView<View.Start.FundRequest.SubViews.FundReqConfigPaymentScheduleView, ViewModel.Start.FundRequest.SubViewModels.FundReqConfigPaymentScheduleViewModel>("AccountMaintenance", "FundReqConfigPaymentScheduleView");

            // Fund Req Bank Validation
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FRSubmitForApprovalBankValidationView, ViewModel.Data.FRSubmitForApprovalBankValidationViewModel>("AccountMaintenance", "FRSubmitForApprovalBankValidationView");

            // Entity Finance Support Dashboard
            moduleService.RegisterView<View.Start.EntityFinanceSupportDashboard.EntityFinanceSupportDashboardStartView, ViewModel.Start.EntityFinanceSupportDashboard.EntityFinanceSupportDashboardStartViewModel>("AccountMaintenance", "EntityFinanceSupportDashboardStartView");
            // Vessel Finance Support Dashboard
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselFinanceSupportDashboard.VesselFinanceSupportDashboardStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselFinanceSupportDashboard.VesselFinanceSupportDashboardStartViewModel>("AccountMaintenance", "VesselFinanceSupportDashboardStartView");
            // Reports Definition - Client Finance Statement - GL Summary Maps to Vessel Selection View
            moduleService.RegisterView<View.Start.ReportsDefinition.Client.GLRepDefMapVessDialogView, ViewModel.Start.ReportsDefinition.Client.GLRepDefMapVessDialogViewModel>("AccountMaintenance", "GLRepDefMapVessDialogView");

            // NOI Dashboard
            moduleService.RegisterView<View.Start.FundRequest.NOIDashboard.CopyNOIDialogView, ViewModel.Start.FundRequest.NOIDashboard.CopyNOIDialogViewModel>("AccountMaintenance", "CopyNOIDialogView");

            // Create Fund Req In-line 
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundRequestRollbackDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FundRequestRollbackDialogViewModel>("AccountMaintenance", "FundRequestRollbackDialogView");
            // The rollback and tracker dialogs are separate FundRequestDetails pairs, each keyed
            // by its view class name.
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundRequestTrackerDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FundRequestTrackerDialogViewModel>("AccountMaintenance", "FundRequestTrackerDialogView");

            // CR for conversion from Financial Position Statement to Reports Definition
            moduleService.RegisterView<View.Start.Reports.Maintenance.FinancialPosition.FinancialPosStatementStartView, ViewModel.Start.Reports.Maintenance.FinancialPosition.FinancialPosStatementStartViewModel>("AccountMaintenance", "FinancialPosStatementStartView");
            // CR for conversion from Financial Position Statement to Reports Definition
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.AddEditFinPosMapAccountDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.AddEditFinPosMapAccountDialogViewModel>("AccountMaintenance", "AddEditFinPosMapAccountDialogView");
            // The income statement edit view sits one namespace deeper than the other financial
            // position dialogs, under IncomeStatement.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.IncomeStatement.IncomeStmtEditView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.IncomeStatement.IncomeStmtEditViewModel>("AccountMaintenance", "IncomeStmtEditView");
            // The deferred income dialog, and the VAT company, VAT account, default HFM and
            // service type dialogs after it, are all fully qualified pairs from
            // Reports.Maintenance.FinancialPosition.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.AddEditDeferredIncomeDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.AddEditDeferredIncomeDialogViewModel>("AccountMaintenance", "AddEditDeferredIncomeDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.VatMaintainerAddcoyDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.VatMaintainerAddcoyDialogViewModel>("AccountMaintenance", "VatMaintainerAddcoyDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.VatMaintainerAddVatAccDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.VatMaintainerAddVatAccDialogViewModel>("AccountMaintenance", "VatMaintainerAddVatAccDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.AddEditDefaultHFMDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.AddEditDefaultHFMDialogViewModel>("AccountMaintenance", "AddEditDefaultHFMDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.AddEditServiceTypeDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.AddEditServiceTypeDialogViewModel>("AccountMaintenance", "AddEditServiceTypeDialogView");

            // Reports Package
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ReportsPackage.ReportsPackageStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage.ReportsPackageStartViewModel>("AccountMaintenance", "ReportsPackageStartView");

            // Published Report
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport.PublishedReportsStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport.PublishedReportsStartViewModel>("AccountMaintenance", "PublishedReportsStartView");
            // The published reports dialog is a pair apart from the published reports start pair.
            // The mapped vessel fleet list dialog in the next call comes from ReportsDefinition
            // instead.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PublishedReport.PublishedReportsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.PublishedReport.PublishedReportsDialogViewModel>("AccountMaintenance", "PublishedReportsDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.MappedVesselFleetListDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.MappedVesselFleetListDialogViewModel>("AccountMaintenance", "MappedVesselFleetListDialogView");

            // SEPA Maintainers
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.SepaMaintainers.SepaMaintainerView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers.SepaMaintainerViewModel>("AccountMaintenance", "SepaMaintainerView");
            // The report mapping navigation view and the add-company dialog after it come from
            // Reports.Maintenance, one level above FinancialPosition.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.ReportMappingNavigationView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.ReportMappingNavigationViewModel>("AccountMaintenance", "ReportMappingNavigationView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.NavigateAddMapCoyDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.NavigateAddMapCoyDialogViewModel>("AccountMaintenance", "NavigateAddMapCoyDialogView");

            // Entity Finance Vat Report Routes
            moduleService.RegisterView<View.Start.EntityFinanceVatReport.EntityFinanceVatReportStartView, ViewModel.Start.EntityFinanceVatReport.EntityFinanceVatReportStartViewModel>("AccountMaintenance", "EntityFinanceVatReportStartView");
            moduleService.RegisterView<View.Start.EntityFinanceVatReport.VatReportBatchStatusDialogView, ViewModel.Start.EntityFinanceVatReport.VatReportBatchStatusDialogViewModel>("AccountMaintenance", "VatReportBatchStatusDialogView");

            // Fund Req Receive Payment
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.Details.FundReqRecievePaymentDialogView, ViewModel.Start.FundRequest.FundRequestDetails.Details.FundReqRecievePaymentDialogViewModel>("AccountMaintenance", "FundReqRecievePaymentDialogView");

            // Entity Bank Statement with Validation Details
            moduleService.RegisterView<View.Start.EntityBankStatement.EntityBankStatementStartView>("AccountMaintenance", "EntityBankStatementStartView");

            //Entity Payment Charge Indicator
            moduleService.RegisterView<View.Start.EntityPaymentChargeIndicator.EntityPaymentChargeIndicatorStartView, ViewModel.Start.EntityPaymentChargeIndicator.EntityPaymentChargeIndicatorStartViewModel>("AccountMaintenance", "EntityPaymentChargeIndicatorStartView");

            // For Bank TT validation XML Upload details
            moduleService.RegisterView<View.Start.EntityBankStatement.UploadDocumentDailogView, ViewModel.Start.EntityBankStatement.UploadDocumentDailogViewModel>("AccountMaintenance", "UploadDocumentDailogView");
            // The invoices list dialog joins the upload dialog as EntityBankStatement pairs. The
            // bank statement start view from the same namespace was registered without a view
            // model.
            moduleService.RegisterView<View.Start.EntityBankStatement.EntityBankInvoicesListDialogView, ViewModel.Start.EntityBankStatement.EntityBankInvoicesListDialogViewModel>("AccountMaintenance", "EntityBankInvoicesListDialogView");

            // 179526: SOA & Collection Note - Collectors can view more than one account which they are assigned to - Collector Country mapping
            moduleService.RegisterView<View.Start.Collections.CollectorCountryMapping.CollectorCountryMappingView, ViewModel.Start.Collections.CollectorCountryMapping.CollectorCountryMappingViewModel>("AccountMaintenance", "CollectorCountryMappingView");
            // The map-country dialog goes with the collector country mapping view above it. Both
            // sit in Collections.CollectorCountryMapping, as does the logs dialog registered
            // later.
            moduleService.RegisterView<View.Start.Collections.CollectorCountryMapping.MapCountryToCollectorDialogView, ViewModel.Start.Collections.CollectorCountryMapping.MapCountryToCollectorDialogViewModel>("AccountMaintenance", "MapCountryToCollectorDialogView");

            // NOI Dashboard
            moduleService.RegisterView<View.Start.FundRequest.NOIDashboard.NOIDashboardStartView, ViewModel.Start.FundRequest.NOIDashboard.NOIDashboardStartViewModel>("AccountMaintenance", "NOIDashboardStartView");

            // The close-command dialog is a FundRequestDetails pair registered apart from the
            // other fund request details dialogs.
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FRCloseCommandDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FRCloseCommandDialogViewModel>("AccountMaintenance", "FRCloseCommandDialogView");

            moduleService.RegisterView<View.Start.Collections.CollectorCountryMapping.CollectorCountryLogsDialogView, ViewModel.Start.Collections.CollectorCountryMapping.CollectorCountryLogsDialogViewModel>("AccountMaintenance", "CollectorCountryLogsDialogView");
            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FRSendReminderDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FRSendReminderDialogViewModel>("AccountMaintenance", "FRSendReminderDialogView");

            // The alternative rates dialog is a VesselExchangeRevaluation pair, like the batch
            // status and company summary dialogs registered earlier from that namespace.
            moduleService.RegisterView<View.Start.VesselExchangeRevaluation.AlternativeRatesDialogView, ViewModel.Start.VesselExchangeRevaluation.AlternativeRatesDialogViewModel>("AccountMaintenance", "AlternativeRatesDialogView");

            moduleService.RegisterView<View.Start.FundRequest.FundRequestDetails.FundReqReferenceDialogView, ViewModel.Start.FundRequest.FundRequestDetails.FundReqReferenceDialogViewModel>("AccountMaintenance", "FundReqReferenceDialogView");
            // This call and the next two come from WithholdingTax.GenerateTaxCertificate: a start
            // pair, then a batch status dialog pair, then a summary dialog pair.
            moduleService.RegisterView<View.Start.WithholdingTax.GenerateTaxCertificate.GenerateTaxCertificateStartView, ViewModel.Start.WithholdingTax.GenerateTaxCertificate.GenerateTaxCertificateStartViewModel>("AccountMaintenance", "GenerateTaxCertificateStartView");
            moduleService.RegisterView<View.Start.WithholdingTax.GenerateTaxCertificate.TaxCertificateBatchStatusDialogView, ViewModel.Start.WithholdingTax.GenerateTaxCertificate.TaxCertificateBatchStatusDialogViewModel>("AccountMaintenance", "TaxCertificateBatchStatusDialogView");
            moduleService.RegisterView<View.Start.WithholdingTax.GenerateTaxCertificate.GenerateTaxCertificateSummaryDialogView, ViewModel.Start.WithholdingTax.GenerateTaxCertificate.GenerateTaxCertificateSummaryDialogViewModel>("AccountMaintenance", "GenerateTaxCertificateSummaryDialogView");

            moduleService.RegisterView<View.Start.Reports.OrderStatusFleetNavigationView, ViewModel.Start.Reports.OrderStatusFleetNavigationViewModel>("AccountMaintenance", "OrderStatusFleetNavigationView");

            // Fleet Message Maintainer
            moduleService.RegisterView<View.Start.FleetMessageMaintainer.FleetMessageMaintainerStartView, ViewModel.Start.FleetMessageMaintainer.FleetMessageMaintainerStartViewModel>("AccountMaintenance", "FleetMessageMaintainerStartView");
            // MGA Account Mapping Master Sub Views
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.MGAAccountsMappingDetailsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.MGAAccountsMappingDetailsDialogViewModel>("AccountMaintenance", "MGAAccountsMappingDetailsDialogView");
            // Centralized- Consolidated Account Controller
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountControllerConsolidated.VesselAccountControllerConsolidatedStartView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated.VesselAccountControllerConsolidatedStartViewModel>("AccountMaintenance", "VesselAccountControllerConsolidatedStartView");
            //Account Company Heirarchy
            moduleService.RegisterView<View.Start.AccCompanyHierarchy.AccCompanyHierarchyStartView, ViewModel.Start.AccCompanyHierarchy.AccCompanyHierarchyStartViewModel>("AccountMaintenance", "AccCompanyHierarchyStartView");
            // The add/edit dialog and the log dialog after it share the AccCompanyHierarchy
            // namespaces with the start pair before them.
            moduleService.RegisterView<View.Start.AccCompanyHierarchy.AccCompanyHierarchyAddEditDialogView, ViewModel.Start.AccCompanyHierarchy.AccCompanyHierarchyAddEditDialogViewModel>("AccountMaintenance", "AccCompanyHierarchyAddEditDialogView");
            moduleService.RegisterView<View.Start.AccCompanyHierarchy.AccCompanyHierarchyLogDialogView, ViewModel.Start.AccCompanyHierarchy.AccCompanyHierarchyLogDialogViewModel>("AccountMaintenance", "AccCompanyHierarchyLogDialogView");
            //Vessel Accruals Consolidated
            moduleService.RegisterView<View.Start.AccrualsConsolidated.VesselAccrualsConsolidatedStartView, ViewModel.Start.AccrualsConsolidated.VesselAccrualsConsolidatedStartViewModel>("AccountMaintenance", "VesselAccrualsConsolidatedStartView");

            // CR -582814 CyvoFen
            moduleService.RegisterView<View.Start.Reports.BalanceSheetCyvofenDialogView, ViewModel.Start.Reports.BalanceSheetCyvofenDialogViewModel>("AccountMaintenance", "BalanceSheetCyvofenDialogView");
            // The Cyvofen report class names are written CyvoFen in some places and Cyvofen in
            // others, and each key copies its own class name with that capitalisation.
            moduleService.RegisterView<View.Start.Reports.PrepaymentReportCyvoFenView, ViewModel.Start.Reports.PrepaymentReportCyvoFenViewModel>("AccountMaintenance", "PrepaymentReportCyvoFenView");
            moduleService.RegisterView<View.Start.Reports.OutstandingSalesInvoiceCyvoFenView, ViewModel.Start.Reports.OutstandingSalesInvoiceCyvoFenViewModel>("AccountMaintenance", "OutstandingSalesInvoiceCyvoFenView");
            moduleService.RegisterView<View.Start.Reports.OutstandingPurchaseInvoiceCyvoFenDialogView, ViewModel.Start.Reports.OutstandingPurchaseInvoiceCyvoFenDialogViewModel>("AccountMaintenance", "OutstandingPurchaseInvoiceCyvoFenDialogView");

            // AccountCompanyController - SeniorManagementConsolidated
            moduleService.RegisterView<View.Start.VesSeniorMgmtConsDashboard.VesselSeniorMgmtConsStartView, ViewModel.Start.VesSeniorMgmtConsDashboard.VesselSeniorMgmtConsStartViewModel>("AccountMaintenance", "VesselSeniorMgmtConsStartView");

            // For Vat account for Vessel
            moduleService.RegisterView<View.Start.VesselVatMaintainer.VesselVatMaintainerStartView, ViewModel.Start.VesselVatMaintainer.VesselVatMaintainerStartViewModel>("AccountMaintenance", "VesselVatMaintainerStartView");
            // The vessel VAT company dialog here and the VAT account dialog after it use the
            // VesselVatMaintainer namespaces. They are separate from the financial position VAT
            // dialogs registered earlier, and their names differ by the Ves prefix.
            moduleService.RegisterView<View.Start.VesselVatMaintainer.VesVatMaintainerAddCoyDialogView, ViewModel.Start.VesselVatMaintainer.VesVatMaintainerAddCoyDialogViewModel>("AccountMaintenance", "VesVatMaintainerAddCoyDialogView");
            moduleService.RegisterView<View.Start.VesselVatMaintainer.VesVatMaintainerAddVatAccDialogView, ViewModel.Start.VesselVatMaintainer.VesVatMaintainerAddVatAccDialogViewModel>("AccountMaintenance", "VesVatMaintainerAddVatAccDialogView");

            // Vessel Vat Accounting
            moduleService.RegisterView<View.Start.VesselVatAccounting.VesselVatAccountingStartView, ViewModel.Start.VesselVatAccounting.VesselVatAccountingStartViewModel>("AccountMaintenance", "VesselVatAccountingStartView");
            // The vessel VAT report batch status dialog is a different type from
            // VatReportBatchStatusDialogView under EntityFinanceVatReport; the keys differ by the
            // Ves prefix.
            moduleService.RegisterView<View.Start.VesselVatAccounting.VesVatReportBatchStatusDialogView, ViewModel.Start.VesselVatAccounting.VesVatReportBatchStatusDialogViewModel>("AccountMaintenance", "VesVatReportBatchStatusDialogView");

            // CR CyvoFen - VL for FP (ProfitAndLoss)
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.Reports.ProfitAndLossCyvofenDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.ProfitAndLossCyvofenDialogViewModel>("AccountMaintenance", "ProfitAndLossCyvofenDialogView");
            // CR for Auto Funding
            moduleService.RegisterView<View.Start.FundRequest.SubViews.FRCompareCurrentMonthReportView, ViewModel.Start.FundRequest.SubViewModels.FRCompareCurrentMonthReportViewModel>("AccountMaintenance", "FRCompareCurrentMonthReportView");
            // Reports Package Run Report
            moduleService.RegisterView<View.Start.ReportsPackage.ReportsPackageRunReportDialogView, ViewModel.Start.ReportsPackage.ReportsPackageRunReportDialogViewModel>("AccountMaintenance", "ReportsPackageRunReportDialogView");
            // Master Chart Of Account  Operational Chart Sub View
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts.AppBuilderAddPostingDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts.AppBuilderAddPostingDialogViewModel>("AccountMaintenance", "AppBuilderAddPostingDialogView");

            // Print Analysis Dahsboard
            moduleService.RegisterView<View.Start.FundRequest.FundReqDashboard.PrintAnalysisDashboardDialogView, ViewModel.Start.FundRequest.FundReqDashboard.PrintAnalysisDashboardDialogViewModel>("AccountMaintenance", "PrintAnalysisDashboardDialogView");
            // Invoice Deletion Report
            moduleService.RegisterView<View.Start.Reports.InvoiceDeletionReportDialogView, ViewModel.Start.Reports.InvoiceDeletionReportDialogViewModel>("AccountMaintenance", "InvoiceDeletionReportDialogView");
            // The multi-company errors dialog is a FixedAssetDepreciation pair, alongside the
            // error listing dialog pair registered earlier from the same namespace.
            moduleService.RegisterView<View.Start.FixedAssetDepreciation.FixedAssetsMultiCoyErrorsDialogView, ViewModel.Start.FixedAssetDepreciation.FixedAssetsMultiCoyErrorsDialogViewModel>("AccountMaintenance", "FixedAssetsMultiCoyErrorsDialogView");

            // Project Code Maintainer
            moduleService.RegisterView<View.Start.EntityProjectMaintainer.EntityProjectMaintainerView, ViewModel.Start.EntityProjectMaintainer.EntityProjectMaintainerViewModel>("AccountMaintenance", "EntityProjectMaintainerView");
            // The project maintainer's add/edit dialog and links dialog come from namespaces one
            // level under EntityProjectMaintainer. The logs dialog after them sits directly in
            // EntityProjectMaintainer.
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.AddEditProject.AddEditEntProjectView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.AddEditProject.AddEditEntProjectViewModel>("AccountMaintenance", "AddEditEntProjectView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links.LinksDetailsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.Links.LinksDetailsDialogViewModel>("AccountMaintenance", "LinksDetailsDialogView");
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.EntityProjectLogsDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer.EntityProjectLogsDialogViewModel>("AccountMaintenance", "EntityProjectLogsDialogView");

            // Master Profit &Loss CR 631895
            moduleService.RegisterView<View.Start.EntityReports.MasterProfitAndLossDialogView, ViewModel.Start.Reports.MasterProfitAndLossDialogViewModel>("AccountMaintenance", "MasterProfitAndLossDialogView");

            // Account Company Rates
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyRateTab.AddEditAccCompanyCurrencyRateDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRateTab.AddEditAccCompanyCurrencyRateDialogViewModel>("AccountMaintenance", "AddEditAccCompanyCurrencyRateDialogView");

            // Purchase Order Accruals
            moduleService.RegisterView<EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals.AccrualsRateSelectionDialogView, EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals.AccrualsRateSelectionDialogViewModel>("AccountMaintenance", "AccrualsRateSelectionDialogView");

            // Monthly Budget Distribution
            moduleService.RegisterView<View.Start.Reports.MonthlyBudgetDistVesselListDialogView, ViewModel.Start.Reports.MonthlyBudgetDistVesselListDialogViewModel>("AccountMaintenance", "MonthlyBudgetDistVesselListDialogView");
        }
    }
}
