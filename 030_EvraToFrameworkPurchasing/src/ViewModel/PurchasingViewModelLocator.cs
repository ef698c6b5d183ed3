/*
 * Exposes the purchasing view models as static properties that each resolve their type from a
 * Unity container. The container is taken once from ServiceLocator.Current on first use and then
 * cached, so the service locator must be set up before any property is read. The static
 * constructor runs before the first property access. It registers design-time services, fixes the
 * constructors of two widget view models and maps the order item ITransform to ParameterTransform,
 * so every later resolve sees these registrations.
 */
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Purchasing.ViewModel.Start;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.EnterEntitySupplierQuote;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityCopyOrder;
using EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview;
using EvraTo.Framework.Purchasing.ViewModel.Start.AllOutstandingDeliveries;

namespace EvraTo.Framework.Purchasing.ViewModel
{
    public static class PurchasingViewModelLocator
    {
        /// <summary>
        /// Cached container; null until the Container getter first runs.
        /// </summary>
        private static IUnityContainer _container = null;
        private static IUnityContainer Container
        {
            get
            {
                // The ?? assignment fetches the container only while the field is null; after
                // that, every call returns the same instance for the rest of the process.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        static PurchasingViewModelLocator()
        {
            // Design-time services are registered first, before any type registration in this
            // constructor.
            ServiceRegistry.RegisterDesignTimeServices();
            // An empty InjectionConstructor makes Unity build this widget with its parameterless
            // constructor instead of the one with the most parameters. The next line does the same
            // for the orders-in-progress widget.
            Container.RegisterType<Start.BuyersOverview.BuyerOutstandingOrdersWidgetViewModel>(new InjectionConstructor());
            Container.RegisterType<Start.BuyersOverview.BuyerOrdersInProgressWidgetViewModel>(new InjectionConstructor());
            // Any resolve of ITransform<Task<OrderItemViewModel>> now yields a ParameterTransform.
            // Because it is registered without a lifetime manager, a new instance is built each
            // time.
            Container.RegisterType<EvraTo.Framework.Common.Module.Helper.Data.Interface.ITransform<Task<Data.OrderItemViewModel>>, ParameterTransform>();
        }


        /// <summary>
        /// Each getter in this class resolves again on every read and keeps nothing itself. Whether
        /// two reads return the same object depends only on how the type is registered in the
        /// container.
        /// </summary>
        public static StartViewModel Start
        {
            get
            {
                return Container.Resolve<StartViewModel>();
            }
        }

        public static NavItemViewModel NavItem
        {
            get
            {
                return Container.Resolve<NavItemViewModel>();
            }
        }

        public static CreateRequisitionViewModel CreateRequisition
        {
            get
            {
                return Container.Resolve<CreateRequisitionViewModel>();
            }
        }

        public static CreateServiceRequisitionWizardViewModel CreateService
        {
            get
            {
                return Container.Resolve<CreateServiceRequisitionWizardViewModel>();
            }
        }
        public static CopyOrderViewModel CopyOrder
        {
            get
            {
                return Container.Resolve<CopyOrderViewModel>();
            }
        }

        public static CopyEntityOrderWizardViewModel EntityCopyOrder
        {
            get
            {
                return Container.Resolve<CopyEntityOrderWizardViewModel>();
            }
        }

        public static SplitOrderViewModel SplitOrder
        {
            get
            {
                return Container.Resolve<SplitOrderViewModel>();
            }
        }

        public static MergeRequisitionViewModel MergeRequisition
        {
            get
            {
                return Container.Resolve<MergeRequisitionViewModel>();
            }
        }

        public static SupplierEnterQuoteWizardViewModel EnterSupplierQuote
        {
            get
            {
                return Container.Resolve<SupplierEnterQuoteWizardViewModel>();
            }
        }

        public static EntitySupplierEnterQuoteWizardViewModel EnterEntitySupplierQuote
        {
            get
            {
                return Container.Resolve<EntitySupplierEnterQuoteWizardViewModel>();
            }
        }

        /// <summary>
        /// IssueOrderWizardView and IssueOrderViewModel below resolve two different types: the
        /// wizard here and the Start.IssueOrder view model.
        /// </summary>
        public static IssueOrderWizardViewModel IssueOrderWizardView
        {
            get
            {
                return Container.Resolve<IssueOrderWizardViewModel>();
            }
        }

        public static CreateFreightOrderViewModel FreightOrder
        {
            get
            {
                return Container.Resolve<CreateFreightOrderViewModel>();
            }
        }

        /// <summary>
        /// The property name SmartSplitOrderOrder stands as is; it resolves the smart split order
        /// wizard.
        /// </summary>
        public static SmartSplitOrderWizardViewModel SmartSplitOrderOrder
        {
            get
            {
                return Container.Resolve<SmartSplitOrderWizardViewModel>();
            }
        }

        public static Start.IssueOrder.IssueOrderViewModel IssueOrderViewModel
        {
            get
            {
                return Container.Resolve<Start.IssueOrder.IssueOrderViewModel>();
            }
        }

        public static Start.AuthorizeQuote.QuoteAuthorizationWizardViewModel QuoteAuthorizationWizard
        {
            get
            {
                return Container.Resolve<Start.AuthorizeQuote.QuoteAuthorizationWizardViewModel>();
            }
        }

        public static Start.EditPurchaseOrderOutstandingAmount.EditOutstandingAmountViewModel EditOutstandingAmount
        {
            get
            {
                return Container.Resolve<Start.EditPurchaseOrderOutstandingAmount.EditOutstandingAmountViewModel>();
            }
        }

        public static DispatchDirectWizardViewModel DispatchDirect
        {
            get
            {
                return Container.Resolve<DispatchDirectWizardViewModel>();
            }
        }

        public static ProcurementOverviewViewModel ProcurementOverviewView
        {
            get { return Container.Resolve<ProcurementOverviewViewModel>(); }
        }

        public static ProcurementLogisticViewModel ProcurementLogisticView
        {
            get { return Container.Resolve<ProcurementLogisticViewModel>(); }
        }

        /// <summary>
        /// The manager widgets get no registration in this class, so Unity chooses their
        /// constructor by its own rules.
        /// </summary>
        public static ManagerOutstandingOrdersWidgetViewModel MgrOrdersOutstandingWidget
        {
            get { return Container.Resolve<ManagerOutstandingOrdersWidgetViewModel>(); }
        }

        /// <summary>
        /// Built through the parameterless constructor registered in the static constructor, with a
        /// new instance on each read.
        /// </summary>
        public static BuyerOutstandingOrdersWidgetViewModel BuyerOrdersOutstandingWidget
        {
            get { return Container.Resolve<BuyerOutstandingOrdersWidgetViewModel>(); }
        }

        public static ManagerOrderInProgressWidgetViewModel MgrOrdersInProgressWidget
        {
            get { return Container.Resolve<ManagerOrderInProgressWidgetViewModel>(); }
        }
        /// <summary>
        /// Also uses the parameterless constructor registered in the static constructor.
        /// </summary>
        public static BuyerOrdersInProgressWidgetViewModel BuyerOrdersInProgressWidget
        {
            get { return Container.Resolve<BuyerOrdersInProgressWidgetViewModel>(); }
        }
        public static PurchasingMemosWidgetViewModel MemosWidget
        {
            get { return Container.Resolve<PurchasingMemosWidgetViewModel>(); }
        }
        public static PurchasingOnHoldOrdersWidgetViewModel OnHoldOrdersWidget
        {
            get { return Container.Resolve<PurchasingOnHoldOrdersWidgetViewModel>(); }
        }
        public static SuperintendentProcurementWidgetViewModel ProcurementWidget
        {
            get { return Container.Resolve<SuperintendentProcurementWidgetViewModel>(); }
        }
        public static PositionListPurchasingWidgetViewModel PositionListWidget
        {
            get { return Container.Resolve<PositionListPurchasingWidgetViewModel>(); }
        }
        public static CmpInvoicesAndExchRateWidgetViewModel InvoicesAndRateWidget
        {
            get { return Container.Resolve<CmpInvoicesAndExchRateWidgetViewModel>(); }
        }

        /// <summary>
        /// Resolves the concrete ParameterTransform directly rather than through the ITransform
        /// mapping; both routes end in a ParameterTransform.
        /// </summary>
        public static ParameterTransform ParameterTransform
        {
            get { return Container.Resolve<ParameterTransform>(); }
        }

        /// <summary>
        /// The fully qualified type names here and below resolve in the same way as the short names
        /// above.
        /// </summary>
        public static EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse.WarehouseNavigationViewModel WareHouse
        {
            get
            {
                return Container.Resolve<EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse.WarehouseNavigationViewModel>();
            }
        }

        public static Start.WHReceiveOrder.ReceiveOrderWizardViewModel ReceiveOrder
        {
            get { return Container.Resolve<Start.WHReceiveOrder.ReceiveOrderWizardViewModel>(); }
        }

        public static EvraTo.Framework.Purchasing.ViewModel.Start.WarehouseIssueOrder.WarehouseIssueOrderWizardViewModel WarehouseIssueOrderWizardView
        {
            get
            {
                return Container.Resolve<Start.WarehouseIssueOrder.WarehouseIssueOrderWizardViewModel>();
            }
        }

        public static EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis.ProjectCodeAnalysisViewModel ProjectCodeAnalysisView
        {
            get
            {
                return Container.Resolve<EvraTo.Framework.Purchasing.ViewModel.Start.ProjectCodeAnalysis.ProjectCodeAnalysisViewModel>();
            }
        }

        /// <summary>
        /// Like every getter here, this one caches nothing; only the container itself is cached.
        /// </summary>
        public static EvraTo.Framework.Purchasing.ViewModel.Start.AllOutstandingDeliveries.AllOutstandingDeliveriesViewModel AllOutstandingDeliveriesView
        {
            get
            {
                return Container.Resolve<EvraTo.Framework.Purchasing.ViewModel.Start.AllOutstandingDeliveries.AllOutstandingDeliveriesViewModel>();
            }
        }
    }
}
