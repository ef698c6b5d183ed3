using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AutoLog.ViewModels.Start;
using EvraTo.Framework.AutoLog.ViewModels.VesselAIS;

namespace EvraTo.Framework.AutoLog.ViewModels
{
    /// <summary>
    /// Helps to locate all the viewmodels of this module
    /// </summary>
    public static class AutoLogViewModelLocator
    {

        /// <summary>
        /// Reference to the unity container
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// The private container property.
        /// </summary>
        /// <value>The container.</value>
        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        /// <summary>
        /// Initializes static members of the <see cref="AutoLogViewModelLocator"/> class.
        /// </summary>
        static AutoLogViewModelLocator()
        {
            // Runs once, before the first read of Start or VesselAISPlot, so the design-time
            // services are registered before any view model is resolved.
            EvraTo.Framework.Common.Services.ServiceRegistry.RegisterDesignTimeServices();
        }

        /// <summary>
        /// Gets the start view model.
        /// </summary>
        /// <value>
        /// The start view model.
        /// </value>
        public static StartViewModel Start
        {
            // Each get resolves again through the container; whether callers share one instance
            // depends on the Unity registration. The first read also fetches the container from
            // ServiceLocator.Current, so the locator must be set by then.
            get { return Container.Resolve<StartViewModel>(); }
        }

        /// <summary>
        /// Gets the vessel AIS plot.
        /// </summary>
        /// <value>
        /// The vessel AIS plot.
        /// </value>
        public static VesselAISPlotViewModel VesselAISPlot
        {
            // Same resolution rules as Start: nothing is cached here except the container.
            get { return Container.Resolve<VesselAISPlotViewModel>(); }
        }
    }
}
