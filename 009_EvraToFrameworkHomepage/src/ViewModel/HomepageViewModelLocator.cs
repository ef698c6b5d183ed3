/*
 * Exposes homepage view models as static properties that XAML can bind to, each resolved from a
 * Unity container when read. The container is fetched once from the common service locator and
 * cached in a static field. The static constructor runs before the first property read: it
 * registers design-time services, then registers the two buyer view models so that Unity builds
 * them with their parameterless constructors. The class itself keeps no view model instances.
 */
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.PurchasingManager;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Manager;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared;
using EvraTo.Framework.Homepage.ViewModel.HazOcs;
using EvraTo.Framework.Homepage.ViewModel.Finance;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Superintendent;
using EvraTo.Framework.Homepage.ViewModel.Vessel;

namespace EvraTo.Framework.Homepage.ViewModel
{
    public static class HomepageViewModelLocator
    {
        /// <summary>
        /// Null until the Container getter first runs; from then on it holds the container taken
        /// from ServiceLocator.Current.
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// Fills _container on the first read and reuses it afterwards, so ServiceLocator.Current
        /// must already be configured by that first read.
        /// </summary>
        public static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        #region Lifecycle
        /// <summary>
        /// Runs once, before any static member is first used; if a step throws, the runtime raises
        /// TypeInitializationException and every later access to this class fails as well.
        /// </summary>
        static HomepageViewModelLocator()
        {
            // Runs before the registrations below, which are this class's first reads of
            // Container.
            ServiceRegistry.RegisterDesignTimeServices();

            // An empty InjectionConstructor makes Unity call the parameterless constructor rather
            // than the one with the most parameters; with no lifetime manager given, each Resolve
            // builds a new instance.
            Container.RegisterType<BuyerOutstandingOrdersViewModel>(new InjectionConstructor());
            Container.RegisterType<BuyerOrdersInProgressViewModel>(new InjectionConstructor());
        }
        #endregion                

        /// <summary>
        /// Like every property below, this calls Resolve on each read and caches nothing, so
        /// repeated reads return whatever the type's registration lifetime yields, and a type Unity
        /// cannot build throws at read time.
        /// </summary>
        public static InspectionManagerHomeViewModel InspectionManagerHome
        {
            get { return Container.Resolve<InspectionManagerHomeViewModel>(); }
        }

        public static HomeViewModel Home
        {
            get { return Container.Resolve<HomeViewModel>(); }
        }

        public static BuyerOutstandingOrdersViewModel BuyerOutstandingOrders
        {
            get { return Container.Resolve<BuyerOutstandingOrdersViewModel>(); }
        }

        public static BuyerOrdersInProgressViewModel BuyerOrdersInProgress
        {
            get { return Container.Resolve<BuyerOrdersInProgressViewModel>(); }
        }

        public static SuperintendentProcurementViewModel SuperintendentProcurement
        {
            get { return Container.Resolve<SuperintendentProcurementViewModel>(); }
        }

        public static ManagerOutstandingOrdersViewModel ManagerOutstandingOrders
        {
            get { return Container.Resolve<ManagerOutstandingOrdersViewModel>(); }
        }

        public static ManagerOrderInProgressViewModel ManagerOrdersInProgress
        {
            get { return Container.Resolve<ManagerOrderInProgressViewModel>(); }
        }

        public static InvoicesWidgetViewModel Invoices
        {
            get { return Container.Resolve<InvoicesWidgetViewModel>(); }
        }

        public static TrackedOrderWidgetViewModel TrackedOrders
        {
            get { return Container.Resolve<TrackedOrderWidgetViewModel>(); }
        }

        public static AuthorisationPendingWidgetViewModel AuthorisationPendingOrders
        {
            get { return Container.Resolve<AuthorisationPendingWidgetViewModel>(); }
        }

        public static WorldClockWidgetViewModel WorldClock
        {
            get { return Container.Resolve<WorldClockWidgetViewModel>(); }
        }

        public static MemosWidgetViewModel Memos
        {
            get { return Container.Resolve<MemosWidgetViewModel>(); }
        }

        public static PositionWidgetListViewModel PositionWidgetList
        {
            get { return Container.Resolve<PositionWidgetListViewModel>(); }
        }

        public static HazOcsTasksViewModel HazOcsTasks
        {
            get { return Container.Resolve<HazOcsTasksViewModel>(); }
        }
        
        public static ExchangeRateViewModel ExchangeRate
        {
            get { return Container.Resolve<ExchangeRateViewModel>(); }
        }

        public static OnHoldOrdersWidgetViewModel OnHoldOrders
        {
            get { return Container.Resolve<OnHoldOrdersWidgetViewModel>(); }
        }

        public static VesselOverviewViewModel VesselOverview
        {
            get { return Container.Resolve<VesselOverviewViewModel>(); }
        }
    }
}
