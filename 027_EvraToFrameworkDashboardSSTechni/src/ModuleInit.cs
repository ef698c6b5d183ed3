/*
 * Plugs the dashboard module into the host. RegisterViews adds each view, most paired with a view
 * model, to the module service under the single module name
 * ShipsureSeniorManagersAndDirectorsDashboard. GetModuleInfo describes that same module with an
 * icon name. All registrations sit behind one check on the start view, so they run as a block at
 * most once per module service.
 */
using Microsoft.Practices.Unity;
using System.Resources;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.View;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager
{
    public class ModuleInit : BaseModuleInit
    {
        private IUnityContainer _container;

        public ModuleInit(IUnityContainer container)
        {
            _container = container;
        }

        public override void RegisterViews(IModuleService moduleService)
        {
            // Only the start view key is tested, so if it is already present none of the other
            // views are registered either; a repeated call therefore adds no duplicates.
            if (!moduleService.HasView("ShipsureSeniorManagersAndDirectorsDashboard", "SSTechnicalManagerDashboardStartView"))
            {
                moduleService.RegisterView<StartView, StartViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", "SSTechnicalManagerDashboardStartView");
                // Registered without a view model and under the key OfficeDetailsView, which
                // differs from the class name, so lookups must use that exact string.
                moduleService.RegisterView<OfficeSummaryDetailsView>("ShipsureSeniorManagersAndDirectorsDashboard", "OfficeDetailsView");
                moduleService.RegisterView<View.Activities.OfficeSummaryView>("ShipsureSeniorManagersAndDirectorsDashboard", "OfficeSummaryView");
                moduleService.RegisterView<HistoricTrendsComparisionGraphView, HistoricTrendsComparisionGraphViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", "HistoricTrendsComparisionGraphView");
                // nameof makes the key equal to the class name, so renaming the view class changes
                // the key that callers must request.
                moduleService.RegisterView<OverallFleetPerformanceDialogView, OverallFleetPerformanceDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(OverallFleetPerformanceDialogView));
                moduleService.RegisterView<KeyCustomerMaintainerDialogView, KeyCustomerMaintainerDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(KeyCustomerMaintainerDialogView));
                moduleService.RegisterView<FleetPerformanceInstructionDocumentDialogView, FleetPerformanceInstructionDocumentDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(FleetPerformanceInstructionDocumentDialogView));
                moduleService.RegisterView<RightShipVesselMaintainerDialogView, RightShipVesselMaintainerDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(RightShipVesselMaintainerDialogView));
                moduleService.RegisterView<OfficeKPIReportDialogView, OfficeKPIReportDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard",nameof(OfficeKPIReportDialogView));
                moduleService.RegisterView<VesselKpiMaintainerDialogView, VesselKpiMaintainerDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(VesselKpiMaintainerDialogView));
                moduleService.RegisterView<GHGRatingReportDialogView, GHGRatingReportDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(GHGRatingReportDialogView));
                moduleService.RegisterView<GroupKPIReportDialogView, GroupKPIReportDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(GroupKPIReportDialogView));
                moduleService.RegisterView<OfficeDocMaintainerDialogView, OfficeDocMaintainerDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard", nameof(OfficeDocMaintainerDialogView));
                moduleService.RegisterView<DashboardVesselsKpiMaintainerDialogView, DashboardVesselsKpiMaintainerDialogViewModel>("ShipsureSeniorManagersAndDirectorsDashboard",nameof(DashboardVesselsKpiMaintainerDialogView));
            }
        }

        protected override ModuleInfo GetModuleInfo()
        {
            // Uses the same module name string as RegisterViews and gives the icon by the name
            // ReplicationDashboardGeometry.
            return new ModuleInfo("ShipsureSeniorManagersAndDirectorsDashboard", new ResourceIcon("ReplicationDashboardGeometry"), false);
        }
    }
}
