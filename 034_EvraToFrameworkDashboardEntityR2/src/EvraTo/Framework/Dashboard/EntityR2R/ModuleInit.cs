/*
 * Sets up the EntityR2R dashboard module: it describes the module with a name and an icon, then
 * registers its start view together with that view's view model.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Dashboard.EntityR2R.View;
using EvraTo.Framework.Dashboard.EntityR2R.ViewModel;

namespace EvraTo.Framework.Dashboard.EntityR2R
{
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            // The name here is the same string used as the first argument to RegisterView below.
            return new ModuleInfo("EntityR2RDashboard", new ResourceIcon("FinanceGeometry"),false);
        }
        public override void RegisterViews(IModuleService moduleService)
        {
            // Pairs the start view type with its view model under the module name and a view name.
            moduleService.RegisterView<EntityR2RDashboardStartView, EntityR2RDashboardStartViewModel>("EntityR2RDashboard"
                , "EntityR2RDashboardStartView");
        }
    }
}
