/*
 * Supplies view models by resolving them from a Unity container that is fetched lazily from the
 * global service locator and then cached in a static field. The static constructor runs the two
 * setup calls once, before any member is first used.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.DocumentManager.ViewModel.Start;

namespace EvraTo.Framework.DocumentManager.ViewModel
{
     public class DocumentManagerViewModelLocator
    {
        private static IUnityContainer _container;

        private static IUnityContainer Container
        {
            // The service locator must already be configured on first access; after that, the
            // cached container is reused even if the locator later changes.
            get { return _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>()); }
        }

        static DocumentManagerViewModelLocator()
        {
            RichTextBoxHelper.LoadWithoutMEF();
            ServiceRegistry.RegisterDesignTimeServices();
        }

        public static StartViewModel Start
        {
            get { return Container.Resolve<StartViewModel>(); }
        }
    }
}
