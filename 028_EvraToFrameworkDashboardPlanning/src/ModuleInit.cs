/*
 * Plugs the planning dashboard module into the host through BaseModuleInit. GetModuleInfo
 * describes the module, and RegisterViews maps view types to string keys, all under the same
 * module name. Some views are registered together with a view model type.
 */
using EvraTo.Framework.Common.Services;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.View.Start;
using EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;

namespace EvraTo.Framework.Dashboard.PlanningManager
{
    public class ModuleInit : BaseModuleInit
    {
        protected override ModuleInfo GetModuleInfo()
        {
            // The name "PlanningManagerDashboard" is repeated as the first argument of every
            // RegisterView call below, so renaming it means changing all of them to match.
            return new ModuleInfo(
                name: "PlanningManagerDashboard",
                icon: new ResourceIcon("CrewGeometry"),
                isRequired: false
            );
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            // StartView is the only view here registered without a view model type.
            moduleService.RegisterView<StartView>("PlanningManagerDashboard", "PlanningManagerDashboardStartView");
            moduleService.RegisterView<CrewPlannedByOtherTeamDialogView, CrewPlannedByOtherTeamDialogViewModel>("PlanningManagerDashboard", "CrewPlannedByOtherTeamDialogView");
            moduleService.RegisterView<ServiceTrackingAcknowledgementView, ServiceTrackingAcknowledgementViewModel>("PlanningManagerDashboard", "ServiceTrackingAcknowledgementView");
            moduleService.RegisterView<PlanFromWrkListOrPrevOnboardDialogView, PlanFromWrkListOrPrevOnboardDialogViewModel>("PlanningManagerDashboard", "PlanFromWrkListOrPrevOnboardDialogView");
            // The key "PlanningManagerUpdateLocView" differs from the type name UpdateLocView, so
            // lookups must use the key.
            moduleService.RegisterView<UpdateLocView, UpdateLocViewModel>("PlanningManagerDashboard", "PlanningManagerUpdateLocView");
        }
    }
}
