/*
 * Describes the AutoLog module to the shared module framework and registers its views with the
 * module service, each under the "AutoLog" group with its own key string.
 */
using EvraTo.Framework.AutoLog.View.AISSeaRoutes;
using EvraTo.Framework.AutoLog.View.Start;
using EvraTo.Framework.AutoLog.View.VesselAIS;
using EvraTo.Framework.AutoLog.View.VesselSimulation;
using EvraTo.Framework.AutoLog.ViewModels.AISSeaRoutes;
using EvraTo.Framework.AutoLog.ViewModels.VesselAIS;
using EvraTo.Framework.AutoLog.ViewModels.VesselSimulation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog
{
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            // The icon is found by the resource key "VesselGeometry", and the module name matches
            // the group string used in every registration below.
            return new ModuleInfo("AutoLog", new ResourceIcon("VesselGeometry"), false);
        }
        public override void RegisterViews(IModuleService moduleService)
        {
            // The start view is registered without a view model type, unlike the three views after
            // it.
            moduleService.RegisterView<StartView>("AutoLog", "AutoLogStartView");
            moduleService.RegisterView<VesselSimulationView, VesselSimulationViewModel>("AutoLog", "VesselSimulationView");
            moduleService.RegisterView<VesselAISTabView, VesselAISPlotViewModel>("AutoLog", "VesselAISTabView");
            moduleService.RegisterView<AISSeaRoutesView, AISSeaRoutesViewModel>("AutoLog", "AISSeaRoutesView");
        }
    }
}
