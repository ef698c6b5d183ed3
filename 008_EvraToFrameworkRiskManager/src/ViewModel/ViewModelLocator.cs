/*
 * Exposes view models as static properties for XAML binding, resolving each from a Unity container
 * reached through the common service locator. The static constructor registers design-time
 * services before any property is read.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.RiskManager.ViewModel
{
    public class ViewModelLocator
    {
        //Container
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            // Looked up once on first use, then cached in the field.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); }
        }

        static ViewModelLocator()
        {
            //Register design time services.
            ServiceRegistry.RegisterDesignTimeServices();
        }

        public static Start.StartViewModel Start
        {
            get
            {
                // Resolved on every read; whether instances are shared depends on the container's
                // registration.
                return Container.Resolve<Start.StartViewModel>();
            }
        }

        public static Start.RiskAssessment.RiskAssessmentStartViewModel RiskAssessmentStart
        {
            get
            {
                return Container.Resolve<Start.RiskAssessment.RiskAssessmentStartViewModel>();
            }
        }
    }
}
