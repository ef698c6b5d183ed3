/*
 * Hands XAML bindings their view models by resolving them from a Unity container found through the
 * common service locator.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start
{
    public static class ViewModelLocator
    {
        private static IUnityContainer _container;
        private static IUnityContainer Container
        {
            // Fetched once on first access and then cached, so ServiceLocator.Current must be set
            // by then.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); }
        }

        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }

        public static StartViewModel Start
        {
            // Resolves again on every read instead of caching a view model.
            get { return Container.Resolve<StartViewModel>(); }
        }
    }
}
