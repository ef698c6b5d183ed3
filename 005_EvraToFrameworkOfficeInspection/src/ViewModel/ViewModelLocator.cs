/*
 * Exposes static properties that resolve the dashboard and start view models from a Unity
 * container. Each getter calls Resolve, so whether callers share one instance depends on how each
 * type is registered. Two properties resolve the same StartViewModel type.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.OfficeInspection.ViewModel.Start;

namespace EvraTo.Framework.OfficeInspection.ViewModel
{
    public class ViewModelLocator
    {
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            get
            {
                // Fetched from ServiceLocator.Current on first access and cached, so the locator
                // must be set up before any property here is read.
                return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());
            }
        }

        public static DashboardViewModel DashboardViewModels
        {
            get
            {
                return Container.Resolve<DashboardViewModel>();
            }
        }

        public static StartViewModel InspectionItemViewModel
        {
            get
            {
                return Container.Resolve<StartViewModel>();
            }
        }
        public static StartViewModel InspectionSartViewModel
        {
            get
            {
                return Container.Resolve<StartViewModel>();
            }
        }
    }
}
