/*
 * Exposes dashboard view models as static properties, each of which resolves its type from a Unity
 * container when read. The container is fetched from the common service locator on the first read
 * of any property and then kept in a static field for later reads. The static constructor runs the
 * design-time service registration once, before any static member is first used, so that call
 * comes before the first container lookup. Cleanup walks a fixed list of view model types and
 * tears down each one the container reports as registered.
 */
using System.Diagnostics.CodeAnalysis;

using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel
{
    using CrewAppraisal;
    using CrewPendingApproval;
    using CriticalSpares;
    using DrillsAndCampaign;
    using Invoice;
    using NonTradingVessel;
    using Overview;
    using Performance;
    using VOIVessel;
    using WorkAndRest;

    using COW;

    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Calendar;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.List;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Defects;
    using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;

    /// <summary>
    /// Locator for all view models.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class ViewModelLocator
    {
        /// <summary>
        /// The Unity dependency injection container.
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// Initializes static members of the <see cref="ViewModelLocator"/> class.
        /// </summary>
        static ViewModelLocator()
        {
            // A static constructor runs before the first access to any static member, so this
            // registration happens before Container is read for the first time by a property or by
            // Cleanup.
            ServiceRegistry.RegisterDesignTimeServices();
        }

        /// <summary>
        /// Gets the Unity dependency injection container.
        /// </summary>
        private static IUnityContainer Container => _container ?? (_container = ServiceLocator.Current.GetInstance<IUnityContainer>());

        /// <summary>
        /// Gets the view model for the main view or page.
        /// </summary>
        public static StartViewModel Start => Container.Resolve<StartViewModel>();

        /// <summary>
        /// Like every property here, this one calls Resolve on each read and keeps nothing itself;
        /// whether two reads give the same instance depends on the lifetime the type was registered
        /// with.
        /// </summary>
        public static ActivitiesViewModel Activities => Container.Resolve<ActivitiesViewModel>();

        public static ActivitiesListViewModel ActivitiesList => Container.Resolve<ActivitiesListViewModel>();

        public static ActivitiesCalendarViewModel ActivitiesCalendar => Container.Resolve<ActivitiesCalendarViewModel>();

        /// <summary>
        /// Certificates, Kpi, EquipmentCategories, UrgentIssues, VesselStatus and the later
        /// JobSafetyAnalysis, Maintenance, PortCallAlert and MOC types are reached through a
        /// namespace prefix; those namespaces are not among the file's using directives.
        /// </summary>
        public static Certificates.SuptCertificatesMaxViewModel CertificatesMax => Container.Resolve<Certificates.SuptCertificatesMaxViewModel>();

        public static HazardousOccurrencesViewModel HazardousOccurrences => Container.Resolve<HazardousOccurrencesViewModel>();

        public static HazardousOccurrencesMaxViewModel HazardousOccurrencesMax => Container.Resolve<HazardousOccurrencesMaxViewModel>();

        /// <summary>
        /// This property shares its name with the Kpi namespace. In an expression such as
        /// Teardown(Kpi) the name means this property, while in a type argument such as
        /// Kpi.KpiViewModel it means the namespace.
        /// </summary>
        public static Kpi.KpiViewModel Kpi => Container.Resolve<Kpi.KpiViewModel>();

        public static OverviewViewModel Overview => Container.Resolve<OverviewViewModel>();

        public static ProcurementAndBudgetViewModel ProcurementAndBudget => Container.Resolve<ProcurementAndBudgetViewModel>();

        public static ProcurementBudgetViewModel ProcurementBudget => Container.Resolve<ProcurementBudgetViewModel>();

        public static ProcurementOrderStatusViewModel ProcurementOrderStatus => Container.Resolve<ProcurementOrderStatusViewModel>();

        public static ProcurementAndBudgetMaxViewModel ProcurementAndBudgetMax => Container.Resolve<ProcurementAndBudgetMaxViewModel>();

        public static ProcurementBudgetMaxViewModel ProcurementBudgetMax => Container.Resolve<ProcurementBudgetMaxViewModel>();

        public static EquipmentCategories.EquipmentCategoriesMaxViewModel EquipmentCategoriesMax => Container.Resolve<EquipmentCategories.EquipmentCategoriesMaxViewModel>();

        /// <summary>
        /// Resolving this type runs the UrgentIssuesViewModel constructor, which takes an
        /// IEventAggregator, so the container must be able to supply one. That constructor also
        /// creates an empty issue list and the expand command.
        /// </summary>
        public static UrgentIssues.UrgentIssuesViewModel UrgentIssues => Container.Resolve<UrgentIssues.UrgentIssuesViewModel>();

        public static VesselStatus.VesselStatusViewModel VesselStatus => Container.Resolve<VesselStatus.VesselStatusViewModel>();

        public static VesselStatus.VesselStatusMapViewModel VesselStatusMap => Container.Resolve<VesselStatus.VesselStatusMapViewModel>();
        
        public static VesselStatus.VesselStatusTimelineViewModel VesselStatusTimeline => Container.Resolve<VesselStatus.VesselStatusTimelineViewModel>();

        public static VesselStatusMaxViewModel VesselStatusMax => Container.Resolve<VesselStatusMaxViewModel>();

        public static PendingDisputedInvoiceDetailsViewModel Invoices => Container.Resolve<PendingDisputedInvoiceDetailsViewModel>();

        public static PerformanceSummaryDetailsViewModel Performance => Container.Resolve<PerformanceSummaryDetailsViewModel>();

        public static SuptDrillsAndCampaignActivityViewModel SuptDrillsAndCampaignActivity => Container.Resolve<SuptDrillsAndCampaignActivityViewModel>();

        public static SuptDrillsAndCampaingActivitiesListViewModel SuptDrillsAndCampaingActivitiesList => Container.Resolve<SuptDrillsAndCampaingActivitiesListViewModel>();

        public static FSCrewAppraisalDetailsViewModel FSCrewAppraisal => Container.Resolve<FSCrewAppraisalDetailsViewModel>();

        public static CrewPendingApprovalDetailsViewModel CrewPendingApproval => Container.Resolve<CrewPendingApprovalDetailsViewModel>();

        public static NonTradingVesselDetailsViewModel NonTradingVessel => Container.Resolve<NonTradingVesselDetailsViewModel>();

        public static FSDWorkAndRestDetailsViewModel WorkAndRestDetails => Container.Resolve<FSDWorkAndRestDetailsViewModel>();

        public static CriticalSparesMaxViewModel CriticalSpares => Container.Resolve<CriticalSparesMaxViewModel>();

        public static DefectsMaxViewModel Defects => Container.Resolve<DefectsMaxViewModel>();

        public static VOIVesselDetailsMaxViewModel VOIVessels => Container.Resolve<VOIVesselDetailsMaxViewModel>();

        /// <summary>
        /// ParameterTransform is resolved through the same container as the view models. Like
        /// Start, UrgentIssues, Invoices, Performance and the procurement properties, it has no
        /// teardown step in Cleanup.
        /// </summary>
        public static Model.ParameterTransform ParameterTransform => Container.Resolve<Model.ParameterTransform>();

        public static SuptControlOfWorkDashboardMaxViewModel ControlOfWorkDashboardMaxView => Container.Resolve<SuptControlOfWorkDashboardMaxViewModel>();

        public static JobSafetyAnalysis.SuptJobSafetyAnalysisMaxViewModel JobSafetyAnalysisMax =>
            Container.Resolve<JobSafetyAnalysis.SuptJobSafetyAnalysisMaxViewModel>();

        public static Maintenance.PlannedMaintenanceMaxViewModel PlannedMaintenanceMaxView =>
            Container.Resolve<Maintenance.PlannedMaintenanceMaxViewModel>();

        public static PortCallAlert.PortCallAcknowledgementMaxViewModel PortCallAcknowledgementMax =>
            Container.Resolve<PortCallAlert.PortCallAcknowledgementMaxViewModel>();

        public static MOC.SuptManagementOfChangeMaxViewModel ManagementOfChange =>
            Container.Resolve<MOC.SuptManagementOfChangeMaxViewModel>();

        /// <summary>
        /// Tears down view models in the order of the checks below, not in the order of the
        /// properties above. Each block first asks IsRegistered for the type and skips types
        /// without a registration. It then reads the property, which resolves an instance again,
        /// and hands that instance to Teardown.
        /// </summary>
        public static void Cleanup()
        {
            // In this type argument, Activities names the imported Activities namespace, so
            // Activities.ActivitiesViewModel is the same type the Activities property returns.
            if (Container.IsRegistered<Activities.ActivitiesViewModel>())
            {
                // Which instance reaches Teardown depends on the registration: with a shared
                // lifetime it is the one already in use; otherwise a new one is built here only to
                // be torn down.
                Container.Teardown(Activities);
            }

            if (Container.IsRegistered<Kpi.KpiViewModel>())
            {
                Container.Teardown(Kpi);
            }

            if (Container.IsRegistered<ActivitiesListViewModel>())
            {
                Container.Teardown(ActivitiesList);
            }

            if (Container.IsRegistered<EquipmentCategories.EquipmentCategoriesMaxViewModel>())
            {
                Container.Teardown(EquipmentCategoriesMax);
            }

            if (Container.IsRegistered<ActivitiesCalendarViewModel>())
            {
                Container.Teardown(ActivitiesCalendar);
            }

            if (Container.IsRegistered<HazardousOccurrencesMaxViewModel>())
            {
                Container.Teardown(HazardousOccurrencesMax);
            }

            if (Container.IsRegistered<OverviewViewModel>())
            {
                Container.Teardown(Overview);
            }

            // As with Kpi, VesselStatus in the type argument is the namespace and in the Teardown
            // call it is the property. The timeline and map view models from the same namespace
            // follow as separate checks.
            if (Container.IsRegistered<VesselStatus.VesselStatusViewModel>())
            {
                Container.Teardown(VesselStatus);
            }

            if (Container.IsRegistered<VesselStatus.VesselStatusTimelineViewModel>())
            {
                Container.Teardown(VesselStatusTimeline);
            }

            if (Container.IsRegistered<VesselStatus.VesselStatusMapViewModel>())
            {
                Container.Teardown(VesselStatusMap);
            }

            if (Container.IsRegistered<VesselStatusMaxViewModel>())
            {
                Container.Teardown(VesselStatusMax);
            }
            
            if (Container.IsRegistered<SuptDrillsAndCampaignActivityViewModel>())
            {
                Container.Teardown(SuptDrillsAndCampaignActivity);
            }

            if (Container.IsRegistered<SuptDrillsAndCampaingActivitiesListViewModel>())
            {
                Container.Teardown(SuptDrillsAndCampaingActivitiesList);
            }

            if (Container.IsRegistered<FSCrewAppraisalDetailsViewModel>())
            {
                Container.Teardown(FSCrewAppraisal);
            }

            if (Container.IsRegistered<CrewPendingApprovalDetailsViewModel>())
            {
                Container.Teardown(CrewPendingApproval);
            }

            if (Container.IsRegistered<NonTradingVesselDetailsViewModel>())
            {
                Container.Teardown(NonTradingVessel);
            }

            if (Container.IsRegistered<FSDWorkAndRestDetailsViewModel>())
            {
                Container.Teardown(WorkAndRestDetails);
            }

            // The check names the type CriticalSparesMaxViewModel, while the call uses the
            // property CriticalSpares. A new entry needs the type in the check and the property
            // that returns that type in the call.
            if (Container.IsRegistered<CriticalSparesMaxViewModel>())
            {
                Container.Teardown(CriticalSpares);
            }

            if (Container.IsRegistered<DefectsMaxViewModel>())
            {
                Container.Teardown(Defects);
            }

            if (Container.IsRegistered<VOIVesselDetailsMaxViewModel>())
            {
                Container.Teardown(VOIVessels);
            }

            if (Container.IsRegistered<SuptControlOfWorkDashboardMaxViewModel>())
            {
                Container.Teardown(ControlOfWorkDashboardMaxView);
            }

            if (Container.IsRegistered<Maintenance.PlannedMaintenanceMaxViewModel>())
            {
                Container.Teardown(PlannedMaintenanceMaxView);
            }

            if (Container.IsRegistered<PortCallAlert.PortCallAcknowledgementMaxViewModel>())
            {
                Container.Teardown(PortCallAcknowledgementMax);
            }

            if (Container.IsRegistered<JobSafetyAnalysis.SuptJobSafetyAnalysisMaxViewModel>())
            {
                Container.Teardown(JobSafetyAnalysisMax);
            }

            if (Container.IsRegistered<Certificates.SuptCertificatesMaxViewModel>())
            {
                Container.Teardown(CertificatesMax);
            }

            if (Container.IsRegistered<MOC.SuptManagementOfChangeMaxViewModel>())
            {
                // Nothing here resets the cached container field, so later property reads or
                // another Cleanup call reuse the same container.
                Container.Teardown(ManagementOfChange);
            }
        }
    }
}
