/*
 * Gives views static access to view models resolved from the Unity container. The container is
 * fetched from the ServiceLocator on first use and cached in _container. Each property read calls
 * Resolve again, so whether a view gets a fresh or shared instance depends on how the type is
 * registered.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail;
using EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard;

namespace EvraTo.Framework.Demo.ViewModel
{
    public static class ViewModelLocator
    {
        private static IUnityContainer _container;

        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        // Demo
        public static StartViewModel Start => Container.Resolve<StartViewModel>();
        
        // Pattern Example

        public static PurchaseOrderListDetailViewModel PurchaseOrderList => Container.Resolve<PurchaseOrderListDetailViewModel>();

        public static SampleWizardViewModel Wizard => Container.Resolve<SampleWizardViewModel>();

        public static NavigateOrderViewModel PurchaseOrderDetail => Container.Resolve<NavigateOrderViewModel>();

        private static OrderPreview Test(object arg)
        {
            return new OrderPreview();
        }

        public static RadGridViewViewModel GridView => Container.Resolve<RadGridViewViewModel>();

        /// <summary>
        /// The static constructor runs before any static member is first used, so design-time
        /// services are registered before the first resolve.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }
    }
}
