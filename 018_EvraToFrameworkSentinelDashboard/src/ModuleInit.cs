/*
 * Registers the Sentinel dashboard as a module with the framework's module service. GetModuleInfo
 * describes the module with its name and a shield icon, and RegisterViews maps three views to
 * string keys under that same module name.
 */
namespace EvraTo.Framework.SentinelDashboard
{
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.SentinelDashboard.View;
    using EvraTo.Framework.SentinelDashboard.View.ActiveOverride;
    using EvraTo.Framework.SentinelDashboard.View.Office;
    using EvraTo.Framework.SentinelDashboard.ViewModel.ActiveOverride;
    using EvraTo.Framework.SentinelDashboard.ViewModel.Office;

    public class ModuleInit : BaseModuleInit
    {
        #region Methods

        protected override ModuleInfo GetModuleInfo()
        {
            // The icon is looked up by the resource key "ShieldGeometry"; the same
            // "SentinelDashboard" name is passed to every RegisterView call below.
            return new ModuleInfo("SentinelDashboard", new ResourceIcon("ShieldGeometry"), false);
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view is registered without a view model type, unlike the other two views.
            moduleService.RegisterView<SentinelDashboardStartView>("SentinelDashboard", "SentinelDashboardStartView");

            moduleService.RegisterView<ActiveOverrideDetailsView, ActiveOverrideDetailsViewModel>("SentinelDashboard", "ActiveOverrideDetailsView");

            moduleService.RegisterView<VesselWithActiveOverridesView, VesselWithActiveOverridesViewModel>("SentinelDashboard", "VesselWithActiveOverridesView");
        }

        #endregion Methods
    }
}
