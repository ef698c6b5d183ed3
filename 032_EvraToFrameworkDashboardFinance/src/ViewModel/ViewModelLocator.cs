using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Dashboard.Finance.Model;

namespace EvraTo.Framework.Dashboard.Finance.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public class ViewModelLocator
    {
        private static IUnityContainer _container;

        /// <summary>
        /// The container is looked up from the service locator on first use and cached, so the
        /// locator must be configured before any binding reads Start.
        /// </summary>
        private static IUnityContainer Container => _container
                                                    ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        /// <summary>
        /// Gets the Start property.
        /// </summary>
        public static StartViewModel Start
        {
            get
            {
                // Resolves a new StartViewModel on every read unless the container registers it
                // otherwise, so each binding may get its own instance.
                return Container.Resolve<StartViewModel>();

            }
        }
    }
}
