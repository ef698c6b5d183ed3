/*
 * Base Prism module initialiser that Prism calls when the module is initialised. Initialize
 * resolves the Unity container, module service and region manager from the service locator. It
 * then lets the derived module register services, home views, its module information and finally
 * its views, in that order.
 */
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using ModuleInfo = EvraTo.Framework.Common.Model.ModuleInfo;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseModuleInit
        : IModule
    {
        private IUnityContainer _container;

        protected abstract ModuleInfo GetModuleInfo();

        public IUnityContainer Container 
        { 
            get
            {
                return this._container;
            }
        }

        public virtual void Initialize()
        {
            // Container stays null until this line runs, so derived code must not use it before
            // Initialize.
            _container = ServiceLocator.Current.GetInstance<IUnityContainer>();
            var moduleService = ServiceLocator.Current.GetInstance<IModuleService>();
            var regionManager = ServiceLocator.Current.GetInstance<IRegionManager>();

            RegisterServices(_container);
            RegisterHomeViews(regionManager);

            var moduleInfo = this.GetModuleInfo();
            moduleService.RegisterModuleInformation(moduleInfo);

            RegisterViews(moduleService);
        }

        protected virtual void RegisterHomeViews(IRegionManager regionManager)
        {
        }

        protected virtual void RegisterServices(IUnityContainer container)
        {
        }

        public abstract void RegisterViews(IModuleService moduleService);
    }
}
