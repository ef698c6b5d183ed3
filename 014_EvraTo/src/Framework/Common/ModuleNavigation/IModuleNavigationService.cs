/*
 * Exposes one navigation object per application module through a single service, so code holding
 * this interface reaches any module's navigation by reading the matching property. Every member is
 * a get-only property typed by its own module-specific navigation interface, and the using
 * directives import the module namespaces. No member takes arguments or refers to another member,
 * so the properties can be read in any order. Callers cannot replace a module's navigation through
 * this interface, because no setters are declared.
 */
using EvraTo.Framework.Common.ModuleNavigation.Demo;
using EvraTo.Framework.Common.ModuleNavigation.Budget;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.Configuration;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.ModuleNavigation.Ledger;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.SuperintendentDashboard;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Maintenance;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.PositionList;
using EvraTo.Framework.Common.ModuleNavigation.ProcurementMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.PCInventory;
using EvraTo.Framework.Common.ModuleNavigation.WeeklyMinutes;
using EvraTo.Framework.Common.ModuleNavigation.Reports;
using EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Settings;
using EvraTo.Framework.Common.ModuleNavigation.RiskManager;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.ModuleNavigation.WorkAndRest;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.EngineLogBook;
using EvraTo.Framework.Common.ModuleNavigation.Security;
using EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis;
using EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing;
using EvraTo.Framework.Common.ModuleNavigation.Insurance;
using EvraTo.Framework.Common.ModuleNavigation.ProcurementTOM;
using EvraTo.Framework.Common.ModuleNavigation.DatabaseReplication;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.IHSEQSuperintendentDashboard;
using EvraTo.Framework.Common.ModuleNavigation.IHSEQManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.TechnicalDirector;
using EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard;
using EvraTo.Framework.Common.ModuleNavigation.HotelDefectManager;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard;
using EvraTo.Framework.Common.ModuleNavigation.GrossPayroll;
using EvraTo.Framework.Common.ModuleNavigation.TechnicalManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.SSTechnicalManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.MasterPlannerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.OperationalRiskAnalyzer;
using EvraTo.Framework.Common.ModuleNavigation.CMPDashboard;
using EvraTo.Framework.Common.ModuleNavigation.PortPlanning;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.ModuleNavigation.DundasBI;
using EvraTo.Framework.Common.ModuleNavigation.FinanceDashboard;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.CrewHOB;
using EvraTo.Framework.Common.ModuleNavigation.PurchasingInterfacesMonitorDashboard;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;

namespace EvraTo.Framework.Common.ModuleNavigation
{
    public interface IModuleNavigationService
    {
        IDemoNavigation Demo { get; }
        IBudgetNavigation Budget { get; }

        ICertificatesNavigation Certificates { get; }

        IConfigurationNavigation Configuration { get; }
        IHomeNavigation Home { get; }

        /// <summary>
        /// Inspection and OfficeInspection below are separate members, each with its own navigation
        /// type.
        /// </summary>
        IInspectionNavigation Inspection { get; }

        IInvoicingNavigation Invoicing { get; }

        IPurchasingNavigation Purchasing { get; }

        IVesselNavigation Vessel { get; }

        /// <summary>
        /// The property is spelled Autolog while its type is IAutoLogNavigation; C# names are
        /// case-sensitive, so callers must write Autolog exactly.
        /// </summary>
        IAutoLogNavigation Autolog { get; }

        IAccountMaintenanceNavigation AccountMaintenance { get; }

        IAccountsPayableNavigation AccountsPayable { get; }

        IAccountsReceivableNavigation AccountsReceivable { get; }

        IMarineMaintenanceNavigation MarineMaintenance { get; }

        ILedgerNavigation Ledger { get; }

        /// <summary>
        /// Maintenance is one of several maintenance-named members, alongside AccountMaintenance,
        /// MarineMaintenance, CrewMaintenance, ProcurementMaintenance, GeneralMaintenance and
        /// PlannedMaintenance. Each has its own navigation type, so choose by type rather than by
        /// the shared word.
        /// </summary>
        IMaintenanceNavigation Maintenance { get; }

        ICrewNavigation Crew { get; }

        ICrewMaintenanceNavigation CrewMaintenance { get; }

        IProcurementMaintenanceNavigation ProcurementMaintenance { get; }

        IPositionListNavigation PositionList { get; }

        IEnvironmentalManagementNavigation EnvironmentalManagement { get; }

        IHazOcsNavigation HazOcs { get; }

        ICommonNavigation Common { get; }

        IPlannedMaintenanceNavigation PlannedMaintenance { get; }

        /// <summary>
        /// PcInventory differs in casing from its type IPCInventoryNavigation, so a caller writing
        /// PCInventory would not compile against this interface.
        /// </summary>
        IPCInventoryNavigation PcInventory { get; }

        IManagementOfChangeNavigation ManagementOfChange { get; }

        /// <summary>
        /// OfficeManagementOfChange is a separate member from ManagementOfChange above and has its
        /// own type, so an implementer needs a getter for each.
        /// </summary>
        IOfficeManagementOfChangeNavigation OfficeManagementOfChange { get; }
        IReportsNavigation Reports { get; }

        IVoyageReportingNavigation VoyageReporting { get; }

        IGeneralMaintenanceNavigation GeneralMaintenance { get; }

        /// <summary>
        /// Settings and Configuration above are separate members with separate navigation types.
        /// </summary>
        ISettingsNavigation Settings { get; }

        IRiskManagerNavigation RiskManager { get; }

        IWorkAndRestNavigation WorkAndRest { get; }

        IEngineLogBookNavigation EngineLogBook { get; }

        ISecurityNavigation Security { get; }

        ISalesInvoicingNavigation SalesInvoicing { get; }

        IJobSafetyAnalysisNavigation JobSafetyAnalysis { get; }

        IDefectManagerNavigation DefectManager { get; }

        IInsuranceNavigation Insurance { get; }

        IProcurementTOMNavigation ProcurementTOM { get; }

        IDatabaseReplicationNavigation DatabaseReplication { get; }

        IOnboardCrewingNavigation OnboardCrewing { get; }

        /// <summary>
        /// This and the dashboard members that follow end their property names in Navigation,
        /// unlike members such as Budget or Crew. Copy these names as declared rather than guessing
        /// them from the type.
        /// </summary>
        ISuperintendentDashboardNavigation SuperintendentDashboardNavigation { get; }
        IHSEQSuperintendentDashboardNavigation HSEQSuperintendentDashboardNavigation { get; }
        IHSEQManagerDashboardNavigation HSEQManagerDashboardNavigation { get; }
        ITechnicalDirectorDashboardNavigation TechnicalDirectorDashboardNavigation { get; }
        IReplicationDashboardNavigation ReplicationDashboardNavigation { get; }
        /// <summary>
        /// HotelDefectManager is its own member and type, distinct from DefectManager above.
        /// </summary>
        IHotelDefectManagerNavigation HotelDefectManager { get; }
        IWeeklyMinutesNavigation WeeklyMinutes { get; }
        IDrillsAndCampaignsNavigation DrillsAndCampaigns { get; }
        IInventoryLandingFormNavigation InventoryLandingForm { get; }
        IPlanningManagerDashboardNavigation PlanningManagerDashboard { get; }
        /// <summary>
        /// MobilisationOverview and MasterPlanner below drop the Dashboard word that their imported
        /// namespace names carry, so these property names do not match those namespaces.
        /// </summary>
        IMobilisationOverviewNavigation MobilisationOverview { get; }
        IGrossPayrollNavigation GrossPayroll { get; }
        ITechnicalManagerDashboardNavigation TechnicalManagerDashboardNavigation { get; }
        /// <summary>
        /// This SS member is a distinct property and type from TechnicalManagerDashboardNavigation
        /// above, so both need separate getters.
        /// </summary>
        ISSTechnicalManagerDashboardNavigation SSTechnicalManagerDashboardNavigation { get; }
        IMasterPlannerNavigation MasterPlanner { get; }
        IOperationalRiskAnalyzerNavigation OperationalRiskAnalyzer { get; }
        ICMPDashboardNavigation CMPDashboard { get; }
        IPortPlanningNavigation PortPlanning { get; }
        IOfficeInspectionNavigation OfficeInspection { get; }
        IDundasBINavigation DundasBINavigation { get; }
        /// <summary>
        /// FinanceDashboardNavigation, DrydockNavigation and CompanyMaintainerNavigation again end
        /// in Navigation, while neighbours such as CrewRiskAssessment and OfficeHazOcc do not.
        /// </summary>
        IFinanceDashboardNavigation FinanceDashboardNavigation { get; }
        IDrydockNavigation DrydockNavigation { get; }
        ICrewRiskAssessmentNavigation CrewRiskAssessment { get; }
        ICompanyMaintainerNavigation CompanyMaintainerNavigation { get; }
        /// <summary>
        /// The braces lack the spacing used elsewhere, but they declare the same get-only accessor
        /// as every other member.
        /// </summary>
        ISentinelDashboardNavigation SentinelDashboard {get;}
        /// <summary>
        /// OfficeHazOcc uses the Occ spelling while HazOcs above uses Ocs, and the two are separate
        /// members with separate types.
        /// </summary>
        IOfficeHazOccNavigation OfficeHazOcc { get; }
        ICrewHOBNavigation CrewHOBNavigation { get; }
        /// <summary>
        /// The property name PurchasingInterfaceMonitoring does not match its type
        /// IPurchasingInterfacesMonitorDashboardNavigation, so search by the type name when
        /// locating implementers.
        /// </summary>
        IPurchasingInterfacesMonitorDashboardNavigation PurchasingInterfaceMonitoring { get; }
        /// <summary>
        /// Interface member order has no effect in C#, so a new module can be added anywhere. Every
        /// implementing class must then gain a matching getter or it will not compile.
        /// </summary>
        IDocumentManagerNavigation DocumentManager { get; }

    }    
}
