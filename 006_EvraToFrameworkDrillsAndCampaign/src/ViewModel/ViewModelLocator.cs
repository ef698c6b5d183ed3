/*
 * Resolves the module's view models from the shared Unity container. The static constructor runs
 * before the first member access. It loads rich-text support, registers design-time services and
 * maps the parameter transform interface to ParameterTransform. The container is read once from
 * the service locator and cached.
 */
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel
{
    public static class ViewModelLocator
    {
        static ViewModelLocator()
        {
            RichTextBoxHelper.LoadWithoutMEF();

            ServiceRegistry.RegisterDesignTimeServices();

            // Any consumer resolving this transform interface through the container receives a
            // ParameterTransform.
            Container.RegisterType<
                ITransform<Task<DrillsAndCampaignsParameter>>,
                ParameterTransform>();
        }

        private static IUnityContainer _container;
        /// <summary>
        /// Fetched from the service locator on first use, so the locator must already be configured
        /// by then.
        /// </summary>
        private static IUnityContainer Container =>
            _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        public static DrillsAndCampaignsStartViewModel Start
            => Container.Resolve<DrillsAndCampaignsStartViewModel>();

        public static ParameterTransform ParameterTransform => Container.Resolve<ParameterTransform>();
    }
}
