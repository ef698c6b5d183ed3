/*
 * Static locator that resolves drydock view models from the shared Unity container. The container
 * is fetched lazily from the current service locator and then cached. The static constructor
 * registers design-time services and maps the transform interface to ParameterTransform before any
 * static member is first used.
 */
using System.Threading.Tasks;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Drydock.ViewModel
{
    public class ViewModelLocator
    {
        private static IUnityContainer _container; 
        /// <summary>
        /// ServiceLocator.Current must already be set the first time this runs; the result is
        /// cached by ??=.
        /// </summary>
        private static IUnityContainer Container => _container ??= Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IUnityContainer>();

        public static ParameterTransform ParameterTransform => Container.Resolve<ParameterTransform>();

        static ViewModelLocator()
        {
            ServiceRegistry.RegisterDesignTimeServices();
            // Registered without a lifetime manager, so Unity builds a new transform on each
            // resolve.
            Container.RegisterType<ITransform<Task<DrydockNavigationParameter>>, ParameterTransform>();
        }
        
        public static DrydockStartViewModel DrydockStart => Container.Resolve<DrydockStartViewModel>();
    }
}
