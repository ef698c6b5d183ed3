namespace EvraTo.Framework.Dashboard.Replication.ViewModel
{
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Registers design-time services before any member of the locator is first used.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }

        /// <summary>
        /// Gets the <see cref="IUnityContainer"/> instance returned by the <see cref="IServiceLocator"/>.
        /// </summary>
        private static IUnityContainer Container { get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); } }
        /// <summary>
        /// Resolved from the service locator on first access and cached afterwards.
        /// ServiceLocator.Current must be set up before Start is first read.
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// Each read calls Resolve again. Whether callers share one instance depends on how
        /// StartViewModel is registered in the container.
        /// </summary>
        public static StartViewModel Start { get { return Container.Resolve<StartViewModel>(); } }
    }
}
