/*
 * Plugs the superintendent dashboard into the framework as a module by supplying its name and
 * icon, its start view, and the views that make up its home screen. The constructor keeps the
 * injected Unity container. RegisterHomeViews uses that container for named view registrations,
 * then ties view types to named Prism regions. Views in the first block can later be looked up by
 * a string key, while those in the second block are created when their region is filled. Neither
 * method builds a view itself; both only hand types and keys to the container and the region
 * manager.
 */
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common;
using EvraTo.Framework.Dashboard.Superintendent.View;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Framework.Dashboard.Superintendent.View.Activities;
using EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus;
using EvraTo.Framework.Dashboard.Superintendent.View.Procurement;
using EvraTo.Framework.Dashboard.Superintendent.View.Invoice;
using EvraTo.Framework.Dashboard.Superintendent.View.Performance;
using EvraTo.Framework.Dashboard.Superintendent.View.CrewAppraisal;
using EvraTo.Framework.Dashboard.Superintendent.View.CrewPendingApproval;
using EvraTo.Framework.Dashboard.Superintendent.View.NonTradingVessel;
using EvraTo.Framework.Dashboard.Superintendent.View.EquipmentCategories;
using EvraTo.Framework.Dashboard.Superintendent.View.DrillsAndCampaign;
using EvraTo.Framework.Dashboard.Superintendent.View.WorkAndRest;
using EvraTo.Framework.Dashboard.Superintendent.View.CriticalSpares;
using EvraTo.Framework.Dashboard.Superintendent.View.Defects;
using EvraTo.Framework.Dashboard.Superintendent.View.Kpi;
using EvraTo.Framework.Dashboard.Superintendent.View.Overview;
using EvraTo.Framework.Dashboard.Superintendent.View.UrgentIssues;
using EvraTo.Framework.Dashboard.Superintendent.View.VOIVessel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.JobSafetyAnalysis;
using EvraTo.Framework.Dashboard.Superintendent.View.JobSafetyAnalysis;
using EvraTo.Framework.Dashboard.Superintendent.View.COW;
using EvraTo.Framework.Dashboard.Superintendent.View.Maintenance;
using EvraTo.Framework.Dashboard.Superintendent.View.Certificates;
using EvraTo.Framework.Dashboard.Superintendent.View.PortCallAlert;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.PortCallAlert;
using EvraTo.Framework.Dashboard.Superintendent.View.MOC;
namespace EvraTo.Framework.Dashboard.Superintendent
{
    /// <summary>
    /// Imports the module with the Framework
    /// </summary>
  public class ModuleInit:BaseModuleInit
    {
       /// <summary>
       /// Set once by the constructor; RegisterHomeViews is its only user here, so it must be
       /// assigned before that method runs.
       /// </summary>
       private  IUnityContainer _container;

       /// <summary>
       /// Only stores the container; all registration waits until RegisterHomeViews.
       /// </summary>
       public ModuleInit(IUnityContainer container)
       {
         _container = container;
       }
        /// <summary>
        /// Names the module "SuperintendentDashboard" and gives it the icon resource keyed
        /// "VesselGeometry"; RegisterViews passes the same name string as its first argument.
        /// </summary>
        protected override ModuleInfo GetModuleInfo()
        {
            return new ModuleInfo("SuperintendentDashboard", new ResourceIcon("VesselGeometry"));
        }
        /// <summary>
        /// Registers StartView under the module name from GetModuleInfo, paired with the key
        /// "SuperintendentDashboardStartView".
        /// </summary>
        public override void RegisterViews(IModuleService moduleService)
        {
            moduleService.RegisterView<StartView>("SuperintendentDashboard", "SuperintendentDashboardStartView");

        }

        /// <summary>
        /// Works in two passes: first named container registrations, then region registrations;
        /// regionManager is used only in the second pass.
        /// </summary>
        protected override void RegisterHomeViews(IRegionManager regionManager)
        {
            // Mapping object to a concrete view under a string key lets anything that resolves
            // object by name get a view of that type, as Prism's navigation by view name does with
            // Unity. No lifetime manager is given, so Unity's default makes each resolve a fresh
            // instance. The keys are the exact strings callers must pass, spelling included, so
            // renaming one here means renaming it at every caller.
            _container.RegisterType(typeof(object), typeof(ActivitiesView), "ActivitiesView");
            _container.RegisterType(typeof(object), typeof(HazardousOccurrencesView), "HazardousOccurencesView");
            _container.RegisterType(typeof(object), typeof(HazardousOccurrencesMaxView), "HazardousOccurencesMaxView");
            _container.RegisterType(typeof(object), typeof(VesselStatusView), "VesselStatusView");
            _container.RegisterType(typeof(object), typeof(VesselStatusMaxView), "VesselStatusMaxView");
            _container.RegisterType(typeof(object), typeof(ProcurementAndBudgetView), "ProcurementAndBudgetView");
            _container.RegisterType(typeof(object), typeof(ProcurementAndBudgetMaxView), "ProcurementAndBudgetMaxView");
            _container.RegisterType(typeof(object), typeof(PendingDisputedInvoiceDetailsView), "PendingDisputedInvoiceDetailsView");
            _container.RegisterType(typeof(object), typeof(PerformanceSummaryDetailsView), "PerformanceSummaryDetailsView");
            _container.RegisterType(typeof(object), typeof(FSDCrewAppraisalDetailsView), "FSDCrewAppraisalDetailsView");
            // A key need not match its type name: CrewPendingApprovalDetailsView is keyed
            // "CrewPendingApprovalView", and ActvitiesCalendarView below is keyed
            // "ActivitiesCalendarView". Callers must use the key, not the type name.
            _container.RegisterType(typeof(object), typeof(CrewPendingApprovalDetailsView), "CrewPendingApprovalView");
            _container.RegisterType(typeof(object), typeof(NonTradingVesselDetailsView), "NonTradingVesselDetailsView");
            _container.RegisterType(typeof(object), typeof(EquipmentCategoriesMaxView), "EquipmentCategoriesMaxView");
            _container.RegisterType(typeof(object), typeof(ActivitiesListView), "ActivitiesListView");
            _container.RegisterType(typeof(object), typeof(ActvitiesCalendarView), "ActivitiesCalendarView");
            _container.RegisterType(typeof(object), typeof(ProcurementBudgetView), "ProcurementBudgetView");
            _container.RegisterType(typeof(object), typeof(ProcurementOrderStatusView), "ProcurementOrderStatusView");
            _container.RegisterType(typeof(object), typeof(VesselStatusMapView), "VesselStatusMapView");
            _container.RegisterType(typeof(object), typeof(VesselStatusTimelineView), "VesselStatusTImeline");
            _container.RegisterType(typeof(object), typeof(ProcurementBudgetMaxView), "ProcurementBudgetMaxView");
            _container.RegisterType(typeof(object), typeof(SuptDrillsAndCampaignActivityView), "SuptDrillsAndCampaignActivitiesView");
            _container.RegisterType(typeof(object), typeof(SuptDrillsAndCampaingActivitiesListView), "SuptDrillsAndCampaignActivitiesListView");
            _container.RegisterType(typeof(object), typeof(FSDWorkAndRestDetailsView), "FSDWorkAndRestDetailsView");
            _container.RegisterType(typeof(object), typeof(CriticalSparesMaxView), "CriticalSparesMaxView");
            _container.RegisterType(typeof(object), typeof(DefectsMaxView), "DefectsMaxView");
            _container.RegisterType(typeof(object), typeof(VOIVesselDetailsMaxView), "VOIVesselDetailsMaxView");
            _container.RegisterType(typeof(object), typeof(SuptJobSafetyAnalysisMaxView), "SuptJobSafetyAnalysisMaxView");
            _container.RegisterType(typeof(object), typeof(SuptControlOfWorkDashboardMaxView), "SuptControlOfWorkDashboardMaxView");
            _container.RegisterType(typeof(object), typeof(PlannedMaintenanceMaxView), "PlannedMaintenanceMaxView");
            _container.RegisterType(typeof(object), typeof(SuptCertificatesMaxView), "SuptCertificatesMaxView");
            _container.RegisterType(typeof(object), typeof(PortCallAcknowledgementMaxView), "PortCallAcknowledgementMaxView");
            _container.RegisterType(typeof(object), typeof(SuptManagementOfChangeMaxView), "SuptManagementOfChangeMaxView");

            // Each call tells Prism which type to place in the named region, and Prism resolves
            // that type through the container when the region is filled. Several types here, such
            // as ActivitiesView, are also registered by name above. Under Unity's default
            // lifetime, the instance shown in the region and one obtained by name are separate
            // objects. KpiView, OverviewView and UrgentIssuesView have no named registration, so
            // they reach the screen only through their regions.
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.SuptDrillsAndCampaignRegion", typeof(SuptDrillsAndCampaignActivityView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.KpiRegion", typeof(KpiView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.OverviewRegion", typeof(OverviewView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.UrgentIssuesRegion", typeof(UrgentIssuesView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.ActivitiesRegion", typeof(ActivitiesView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.HazOccRegion", typeof(HazardousOccurrencesView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.VesselStatusRegion", typeof(VesselStatusView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.ProcurementAndBudgetRegion", typeof(ProcurementAndBudgetView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.CriticalSParesRegion", typeof(CriticalSparesMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.DefectsRegion", typeof(DefectsMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.VOIVesselRegion", typeof(VOIVesselDetailsMaxView));
            // Procurement and vessel status each have a content region and a max content region,
            // fed by different types: budget against budget max, and map against the vessel status
            // max view.
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.ProcurementContentRegion", typeof(ProcurementBudgetView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.ProcurementMaxContentRegion", typeof(ProcurementBudgetMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.EquipmentCategoriesRegion", typeof(EquipmentCategoriesMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.VesselStatusContentRegion", typeof(VesselStatusMapView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.VesselStatusMaxContentRegion", typeof(VesselStatusMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.CowDashboardDetailsRegion", typeof(SuptControlOfWorkDashboardMaxView));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.MaintenanceDetailsRegion", typeof(PlannedMaintenanceMaxView));
            // These four regions are given view-model types rather than view types, so each region
            // receives whatever object the container builds for that view-model type. The named
            // registrations above for the same areas use the view types instead.
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.JobSafetyAnalysisRegion", typeof(SuptJobSafetyAnalysisMaxViewModel));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.CertificatesRegion", typeof(ViewModel.Certificates.SuptCertificatesMaxViewModel));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.PortCallAlertAcknowledgementRegion", typeof(PortCallAcknowledgementMaxViewModel));
            regionManager.RegisterViewWithRegion("Dashboard.Superintendent.ManagementOfChangeRegion", typeof(ViewModel.MOC.SuptManagementOfChangeMaxViewModel));
        }
    }
}
