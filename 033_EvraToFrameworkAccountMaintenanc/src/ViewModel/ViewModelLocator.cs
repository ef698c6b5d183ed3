/*
 * Gives views static properties they can bind to, each of which returns a module view model
 * resolved from the Unity container. The container is looked up through the common service locator
 * on first use and kept afterwards. A static constructor registers design-time services first, so
 * the designer can resolve view models too. Every property read calls Resolve again, so whether a
 * view gets a new or a shared instance depends on how each type is registered with the container.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.CreditNoteReasonAR;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityClientChartOfAccounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityCompanyBankDetail;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityExchangeRevaluation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetDepreciation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.InterCompanySettlement;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.PurchaseOrderAccruals;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Standard;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.SepaMaintainers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliariesOverride;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselFixedAssetsMaintenance;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselInvoiceAccrual;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel
{
    /// <summary>
    /// Being static, it holds no per-view state; the cached container is the only state its members
    /// share.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Filled on the first read of Container, then reused for the rest of the process.
        /// </summary>
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            get
            {
                // The `??` only stores a non-null result, so a failed lookup is retried on the
                // next access. A later change to ServiceLocator.Current is not picked up once a
                // container has been cached.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        /// <summary>
        /// The static constructor runs before any static member is first accessed, so design-time
        /// registration always happens before the container is first resolved.
        /// </summary>
        static ViewModelLocator()
        {
            // Runs once per application domain, including at runtime, not only inside the
            // designer.
            ServiceRegistry.RegisterDesignTimeServices();
        }

        /// <summary>
        /// This and every property below resolve on each get and do not cache the result, so two
        /// bindings to the same property may receive different objects.
        /// </summary>
        public static AccountingCompanyStartViewModel Start { get { return Container.Resolve<AccountingCompanyStartViewModel>(); } }
        public static CreateStartViewModel CreateStart { get { return Container.Resolve<CreateStartViewModel>(); } }
        public static CreateEntityStartViewModel CreateEntityStart { get { return Container.Resolve<CreateEntityStartViewModel>(); } }
        public static CurrencyMaintenanceMainViewModel CurrencyMaintenanceStart { get { return Container.Resolve<CurrencyMaintenanceMainViewModel>(); } }
        /// <summary>
        /// Declared as BaseViewModel but resolves AccountMaintenanceStartViewModel; a binding can
        /// only use members visible through the declared type unless the view relies on runtime
        /// binding.
        /// </summary>
        public static BaseViewModel Home { get { return Container.Resolve<AccountMaintenanceStartViewModel>(); } }
        public static RunningCostDrillDownAnalysisStartViewModel RunningCostDrillHome { get { return Container.Resolve<RunningCostDrillDownAnalysisStartViewModel>(); } }
        public static BatchUpdateViewModel BatchUpdate { get { return Container.Resolve<BatchUpdateViewModel>(); } }
        public static ApproveCurrencyMainViewModel ApproveCurrency { get { return Container.Resolve<ApproveCurrencyMainViewModel>(); } }
        /// <summary>
        /// The property names do not follow one pattern: some end in Start, some in Home, and some
        /// have neither. Views must use the exact names shown here.
        /// </summary>
        public static EditReversalReasonCategoryViewModel EditReversalReasonCategory { get { return Container.Resolve<EditReversalReasonCategoryViewModel>(); } }

        /// <summary>
        /// Client and entity-client chart screens are resolved separately, so each gets its own
        /// registration behaviour.
        /// </summary>
        public static ClientChartOfAccountsStartViewModel ClientChartHome { get { return Container.Resolve<ClientChartOfAccountsStartViewModel>(); } }
        public static EntityClientChartOfAccountsStartViewModel EntityClientChartHome { get { return Container.Resolve<EntityClientChartOfAccountsStartViewModel>(); } }

        /// <summary>
        /// The Home-suffixed properties mainly resolve the vessel and entity maintenance start
        /// screens.
        /// </summary>
        public static MaintainTaxCodeStartViewModel MaintainTaxCodeHome { get { return Container.Resolve<MaintainTaxCodeStartViewModel>(); } }
        public static VesselCompanyBankDetailStartViewModel VesselCompanyBankDetailHome { get { return Container.Resolve<VesselCompanyBankDetailStartViewModel>(); } }
        public static FixedAssetsMaintenanceStartViewModel FixedAssetsMaintenanceHome { get { return Container.Resolve<FixedAssetsMaintenanceStartViewModel>(); } }
        public static VesselInvoiceAccrualStartViewModel VesselInvoiceAccrualHome { get { return Container.Resolve<VesselInvoiceAccrualStartViewModel>(); } }
        public static EntityInvoiceAccrualStartViewModel EntityInvoiceAccrualHome { get { return Container.Resolve<EntityInvoiceAccrualStartViewModel>(); } }
        public static VesselAccountControllerStartViewModel VesselAccountControllerHome { get { return Container.Resolve<VesselAccountControllerStartViewModel>(); } }
        public static EntityAccountControllerStartViewModel EntityAccountControllerHome { get { return Container.Resolve<EntityAccountControllerStartViewModel>(); } }

        /// <summary>
        /// Exchange revaluation is exposed for entities here and for vessels three lines below, as
        /// two separate types.
        /// </summary>
        public static EntityExchangeRevaluationStartViewModel EntityExchangeRevaluationHome { get { return Container.Resolve<EntityExchangeRevaluationStartViewModel>(); } }
        public static FixedAssetDepreciationStartViewModel FixedAssetDepreciationHome { get { return Container.Resolve<FixedAssetDepreciationStartViewModel>(); } }
        public static InterCompanySettlementStartViewModel InterCompanySettlementHome { get { return Container.Resolve<InterCompanySettlementStartViewModel>(); } }
        public static VesselExchangeRevaluationStartViewModel VesselExchangeRevaluationHome { get { return Container.Resolve<VesselExchangeRevaluationStartViewModel>(); } }
        public static EntityCompanyBankDetailStartViewModel EntityCompanyBankDetailHome { get { return Container.Resolve<EntityCompanyBankDetailStartViewModel>(); } }
        /// <summary>
        /// Unlike most neighbouring properties, this one has no Home or Start suffix.
        /// </summary>
        public static MasterChartOfAccountsStartViewModel MasterChartOfAccounts { get { return Container.Resolve<MasterChartOfAccountsStartViewModel>(); } }

        /// <summary>
        /// The resolved type names contain "StartViewViewModel"; the properties must keep those
        /// type names exactly as they are declared.
        /// </summary>
        public static EntityAuxiliaryOverrideStartViewViewModel EntityAuxiliaryOverrideStart { get { return Container.Resolve<EntityAuxiliaryOverrideStartViewViewModel>(); } }
        public static VesselAuxiliaryOverrideStartViewViewModel VesselAuxiliaryOverrideStart { get { return Container.Resolve<VesselAuxiliaryOverrideStartViewViewModel>(); } }

        /// <summary>
        /// The property names use "ReportDefinition" while the types use "ReportsDefinition".
        /// </summary>
        public static ReportsDefinitionStandardStartViewModel ReportDefinitionStandardStart { get { return Container.Resolve<ReportsDefinitionStandardStartViewModel>(); } }
        public static ReportsDefinitionClientStartViewModel ReportDefinitionClientStart { get { return Container.Resolve<ReportsDefinitionClientStartViewModel>(); } }
        public static PurchaseOrderAccrualsStartViewModel PurchaseOrderAccrualsStart { get { return Container.Resolve<PurchaseOrderAccrualsStartViewModel>(); } }
        /// <summary>
        /// Budget analysis is exposed through its navigation view model rather than a start view
        /// model.
        /// </summary>
        public static BudgetAnalysisNavigationViewModel BudgetAnalysisNavigationStart { get { return Container.Resolve<BudgetAnalysisNavigationViewModel>(); } }
        public static ReportsDefinitionMasterStartViewModel ReportDefinitionMasterStart { get { return Container.Resolve<ReportsDefinitionMasterStartViewModel>(); } }
        public static FundRequestConfigStartViewModel FundRequestConfigStart { get { return Container.Resolve<FundRequestConfigStartViewModel>(); } }
        public static FundRequestStartViewModel FundRequestStart { get { return Container.Resolve<FundRequestStartViewModel>(); } }
        /// <summary>
        /// Resolves the maintainer view model directly, and the property is named as a view.
        /// </summary>
        public static SepaMaintainerViewModel SepaMaintainerView { get { return Container.Resolve<SepaMaintainerViewModel>(); } }
        public static NOIDashboardStartViewModel NOIDashboardStart { get { return Container.Resolve<NOIDashboardStartViewModel>(); } }
        public static EntityBankStatementStartViewModel EntityBankStatementStart { get { return Container.Resolve<EntityBankStatementStartViewModel>(); } }
        public static VesselFixedAssetsMaintenanceStartViewModel VesselFixedAssetsMaintenanceHome { get { return Container.Resolve<VesselFixedAssetsMaintenanceStartViewModel>(); } }
        /// <summary>
        /// The type is resolved from a namespace that is spelled differently from the type name, so
        /// renaming either one needs the using directive updated.
        /// </summary>
        public static VesselAccountControllerConsolidatedStartViewModel VesselAccountControllerConsolidatedHome { get { return Container.Resolve<VesselAccountControllerConsolidatedStartViewModel>(); } }
    }
}
