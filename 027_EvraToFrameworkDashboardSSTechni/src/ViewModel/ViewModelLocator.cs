/*
 * Gives XAML bindings static properties that return view models resolved from the application's
 * Unity container. The container is fetched from the common service locator on first use and
 * cached for later properties.
 */
using Microsoft.Practices.ServiceLocation;

using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Activities;

using Microsoft.Practices.Unity;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// <para>
    /// See http://www.mvvmlight.net
    /// </para>
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// The static constructor runs once, before any property is first read, so design-time
        /// services are registered before any view model is resolved.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }

        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            // Reads ServiceLocator.Current only on first access, so the locator must be configured
            // before any property is bound. Each property asks the container again on every read,
            // and the container's registration decides whether an instance is shared.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); }
        }

        //<ViewModelFactories>
        public static StartViewModel Start
        {
            get { return Container.Resolve<StartViewModel>(); }
        }

        public static OfficeSummaryViewModel OfficeSummaryViewModel
        {
            get
            {
                return Container.Resolve<OfficeSummaryViewModel>();
            }
        }

        public static OfficeSummaryDetailsViewModel OfficeSummaryDetailsViewModel
        {
            get
            {
                return Container.Resolve<OfficeSummaryDetailsViewModel>();
            }
        }

        public static PerformanceExtendedViewModel PerformanceExtendedViewModel
        {
            get
            {
                return Container.Resolve<PerformanceExtendedViewModel>();
            }
        }
    }
}
