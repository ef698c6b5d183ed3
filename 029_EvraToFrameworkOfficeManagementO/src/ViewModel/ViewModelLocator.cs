using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            // The container is fetched from the service locator on first use and then cached for
            // all later calls.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); }
        }

        /// <summary>
        /// Gets the Start property.
        /// </summary>
        public static OfficeManagementOfChangeStartViewModel Start
        {
            get
            {
                // Each read resolves again, so bindings get whatever lifetime the container
                // registration gives.
                return Container.Resolve<OfficeManagementOfChangeStartViewModel>();
            }
        }

        public static ParameterTransform ParameterTransform { get { return Container.Resolve<ParameterTransform>(); } }
    }
}
