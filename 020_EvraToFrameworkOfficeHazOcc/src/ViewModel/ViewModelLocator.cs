/*
 * Exposes the office HazOcc dashboard view model, the start view model and ParameterTransform as
 * static properties, each resolved from a Unity container. The static constructor registers
 * design-time services first. The container is fetched from the global ServiceLocator on first use
 * and cached.
 */
using System.ComponentModel;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public class ViewModelLocator
    {
        private static Microsoft.Practices.Unity.IUnityContainer _container;

        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
        }

        private static Microsoft.Practices.Unity.IUnityContainer Container
        {
            // Fetched lazily, so ServiceLocator.Current must be configured before any property is
            // first read.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<Microsoft.Practices.Unity.IUnityContainer>()); }
        }

        /// <summary>
        /// Office Hazoccurrence Dashboard View Model
        /// </summary>
        public static OfficeHazoccDashboardViewModel OfficeHazoccDashboardView
        {
            get
            {
                // Resolves on every read. Whether the same instance comes back depends on how the
                // container registered the type.
                return Container.Resolve<OfficeHazoccDashboardViewModel>();
            }
        }

        /// <summary>
        /// Parameter for Navigation
        /// </summary> 
        public static ParameterTransform ParameterTransform
        {
            get
            {
                return Container.Resolve<ParameterTransform>();
            }
        }

        /// <summary>
        /// Office Hazoccurrence Start View Model
        /// </summary> 
        public static OfficeHazOccStartViewModel Start
        {
            get
            {
                return Container.Resolve<OfficeHazOccStartViewModel>();
            }
        }
    }
}
