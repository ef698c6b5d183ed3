/*
 * Exposes view models to XAML by resolving them from the Unity container, which is fetched from
 * the service locator on first use and cached in _container.
 */
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.DundasBI.ViewModel.Start;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.DundasBI.ViewModel
{
    public class DundasBIViewModelLocator
    {
        static private IUnityContainer _container;

        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        static DundasBIViewModelLocator()
        {
            // Runs once before any static member is read, so design-time services are registered
            // before Start resolves anything.
            ServiceRegistry.RegisterDesignTimeServices();
        }

        // ViewModels
        public static StartViewModel Start => Container.Resolve<StartViewModel>();

    }
}
