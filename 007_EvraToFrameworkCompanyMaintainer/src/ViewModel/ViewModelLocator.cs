/*
 * Static holder that registers design-time services on first use of the class and exposes a Unity
 * container resolved lazily from the global service locator.
 */
namespace EvraTo.Framework.CompanyMaintainer.ViewModel
{
    using EvraTo.Framework.Common.Services;

    using GalaSoft.MvvmLight.Ioc;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using EvraTo.Framework.Common.Extensions;

    public static class ViewModelLocator
    {
        #region Property

        /// <summary>
        /// Gets the container. UnityServiceLocator
        /// </summary>
        /// <value>The container.</value>
        private static IUnityContainer _container;

        /// <summary>
        /// Resolved on first access and cached, so ServiceLocator.Current must be set before then.
        /// </summary>
        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        #endregion Property

        #region Constructor

        /// <summary>
        /// Initializes the <see cref="ViewModelLocator" /> class.
        /// </summary>
        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }

        #endregion Constructor
    }
}
