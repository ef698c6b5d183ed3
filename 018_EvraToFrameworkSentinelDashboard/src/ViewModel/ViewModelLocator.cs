/*
 * Resolves the dashboard start view model from the Unity container for binding; static
 * construction registers design-time services first.
 */
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.SentinelDashboard.ViewModel.ActiveOverride;

namespace EvraTo.Framework.SentinelDashboard.ViewModel
{
    public class ViewModelLocator
    {
        private static IUnityContainer _container;

        /// <summary>
        /// The container is cached after its first lookup, but each SentinelDashboardStart read
        /// resolves again.
        /// </summary>
        private static IUnityContainer Container => _container ??= ServiceLocator.Current.GetInstance<IUnityContainer>();

        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();

        }

        public static SentinelDashboardStartViewModel SentinelDashboardStart => Container.Resolve<SentinelDashboardStartViewModel>();
    }
}
