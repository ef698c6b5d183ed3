/*
 * Gathers one navigation helper per application module behind a single object, so callers reach
 * any module's navigation through one IModuleNavigationService instead of holding each helper
 * themselves. The constructor takes one INavigationService and builds every module helper
 * immediately, passing that same instance to each and storing each helper in a private field. Each
 * public property is a getter-only, expression-bodied member that returns its field. Nothing is
 * created or looked up when a property is read, so repeated reads return the same helper for the
 * life of this object. The using directives bring in the namespaces that hold the module
 * navigation interfaces and classes used below.
 */
using EvraTo.Framework.Common.ModuleNavigation.AccountMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.ModuleNavigation.AutoLog;
using EvraTo.Framework.Common.ModuleNavigation.Budget;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.Configuration;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ModuleNavigation.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Demo;
using EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement;
using EvraTo.Framework.Common.ModuleNavigation.Home;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.ModuleNavigation.Ledger;
using EvraTo.Framework.Common.ModuleNavigation.Maintenance;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.PurchasingInterfacesMonitorDashboard;
using EvraTo.Framework.Common.ModuleNavigation.ProcurementMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.PositionList;
using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Reports;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Settings;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.RiskManager;
using EvraTo.Framework.Common.ModuleNavigation.WorkAndRest;
using EvraTo.Framework.Common.ModuleNavigation.EngineLogBook;
using EvraTo.Framework.Common.ModuleNavigation.Insurance;
using EvraTo.Framework.Common.ModuleNavigation.PCInventory;
using EvraTo.Framework.Common.ModuleNavigation.Security;
using EvraTo.Framework.Common.ModuleNavigation.SalesInvoicing;
using EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
using EvraTo.Framework.Common.ModuleNavigation.HotelDefectManager;
using EvraTo.Framework.Common.ModuleNavigation.ProcurementTOM;
using EvraTo.Framework.Common.ModuleNavigation.DatabaseReplication;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ModuleNavigation.SuperintendentDashboard;
using EvraTo.Framework.Common.ModuleNavigation.IHSEQSuperintendentDashboard;
using EvraTo.Framework.Common.ModuleNavigation.IHSEQManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.HSEQSuperintendentDashboard;
using EvraTo.Framework.Common.ModuleNavigation.HSEQManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.TechnicalDirector;
using EvraTo.Framework.Common.ModuleNavigation.TechnicalManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.SSTechnicalManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard;
using EvraTo.Framework.Common.ModuleNavigation.WeeklyMinutes;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard;
using EvraTo.Framework.Common.ModuleNavigation.GrossPayroll;
using EvraTo.Framework.Common.ModuleNavigation.MasterPlannerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.OperationalRiskAnalyzer;
using EvraTo.Framework.Common.ModuleNavigation.CMPDashboard;
using EvraTo.Framework.Common.ModuleNavigation.PortPlanning;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.ModuleNavigation.PlanningManagerDashboard;
using EvraTo.Framework.Common.ModuleNavigation.DundasBI;
using EvraTo.Framework.Common.ModuleNavigation.FinanceDashboard;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Common.ModuleNavigation.CompanyMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard;
using EvraTo.Framework.Common.ModuleNavigation.VesselsIntoMang;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.ModuleNavigation.CrewHOB;

namespace EvraTo.Framework.Common.ModuleNavigation
{
    /// <summary>
    /// Acts purely as a holder and adds no navigation logic of its own: a consumer gets a module
    /// helper from a property and calls that helper, which was given the shared navigation service
    /// at construction. Adding a module takes three coordinated edits here: a field, a getter
    /// property and a construction line in the constructor. If consumers reach the module through
    /// IModuleNavigationService, a matching member is needed there too. A field left out of the
    /// constructor stays null, and its property then returns null.
    /// </summary>
    public class ModuleNavigationService : IModuleNavigationService
    {
        /// <summary>
        /// Declared first but constructed last. Declaration order and construction order differ
        /// throughout this class, and nothing in this class depends on either order.
        /// </summary>
        private readonly IPurchasingInterfacesMonitorDashboardNavigation _purchasinginterfacemonitoringdashboard;
        private readonly IDemoNavigation _demo;
        private readonly IBudgetNavigation _budget;
        private readonly ICertificatesNavigation _certificates;
        private readonly IConfigurationNavigation _configuration;
        private readonly IHomeNavigation _home;
        private readonly IInspectionNavigation _inspection;
        private readonly IInvoicingNavigation _invoicing;
        private readonly IMaintenanceNavigation _maintenance;
        private readonly IMarineMaintenanceNavigation _marineMmaintenance;
        private readonly IPurchasingNavigation _purchasing;
        private readonly IVesselNavigation _vessel;
        private readonly IAutoLogNavigation _autoLog;
        private readonly IAccountMaintenanceNavigation _accountMaintenance;
        private readonly ILedgerNavigation _ledger;
        private readonly ICrewNavigation _crew;
        private readonly ICrewMaintenanceNavigation _crewMaintenance;
        private readonly IAccountsPayableNavigation _accountsPayable;
        private readonly IAccountsReceivableNavigation _accountsReceivable;
        private readonly IProcurementMaintenanceNavigation _procurementMaintenance;
        private readonly IPositionListNavigation _positionList;
        private readonly IHazOcsNavigation _hazOcs;
        private readonly IEnvironmentalManagementNavigation _environmentalmanagement;
        private readonly IPlannedMaintenanceNavigation _plannedMaintenance;
        private readonly ICommonNavigation _common;
        /// <summary>
        /// _reports and the other fields declared without readonly, such as _voyageReporting,
        /// _insurance, the dashboard fields and _sentinelDashboard, are still assigned only in the
        /// constructor in this class. They therefore hold the same instance for the object's
        /// lifetime, just as the readonly fields do.
        /// </summary>
        private IReportsNavigation _reports;
        private IVoyageReportingNavigation _voyageReporting;
        private IGeneralMaintenanceNavigation _generalMaintenance;
        private readonly ISettingsNavigation _settings;
        private readonly IRiskManagerNavigation _riskManager;

        private readonly IWorkAndRestNavigation _workAndRest;
        private readonly IEngineLogBookNavigation _engineLogBook;

        private IInsuranceNavigation _insurance;
        private readonly IPCInventoryNavigation _pcInventory;
        private readonly ISecurityNavigation _security;
        private readonly ISalesInvoicingNavigation _salesInvoicing;
        private readonly IJobSafetyAnalysisNavigation _jobSafetyAnalysis;
        private readonly IManagementOfChangeNavigation _managementOfChange;
        private readonly IOfficeManagementOfChangeNavigation _officeManagementOfChange;
        private readonly IDefectManagerNavigation _defectManager;
        private readonly IHotelDefectManagerNavigation _hotelDefectManager;
        private readonly IProcurementTOMNavigation _procurementTOM;
        private readonly IDatabaseReplicationNavigation _databaseReplication;
        private readonly IOnboardCrewingNavigation _onboardCrewing;
        private ISuperintendentDashboardNavigation _superintendentDashboardNavigation;
        private IHSEQSuperintendentDashboardNavigation _hseqSuperintendentDashboardNavigation;
        private IHSEQManagerDashboardNavigation _hseqManagerDashboardNavigation;
        private ITechnicalDirectorDashboardNavigation _technicalDirectorDashboardNavigation;
        private ITechnicalManagerDashboardNavigation _technicalManagerDashboardNavigation;
        private ISSTechnicalManagerDashboardNavigation _ssTechnicalManagerDashboardNavigation;
        private readonly IReplicationDashboardNavigation _replicationDashboardNavigation;
        private readonly IWeeklyMinutesNavigation _weeklyMinutesNavigation;
        private readonly IDrillsAndCampaignsNavigation _drillsAndCampaignsNavigation;
        private readonly IInventoryLandingFormNavigation _inventoryLandingFormNavigation;
        private readonly IPlanningManagerDashboardNavigation _planningManagerDashboardNavigation;
        private readonly IDocumentManagerNavigation _documentManager;
        private readonly IMobilisationOverviewNavigation _mobilisationOverview;
        private readonly IGrossPayrollNavigation _grossPayroll;
        private readonly IMasterPlannerNavigation _masterPlanner;
        private readonly IOperationalRiskAnalyzerNavigation _operationalRiskAnalyzer;
        private readonly ICMPDashboardNavigation _cmpDashboard;
        private readonly IPortPlanningNavigation _portPlanning;
        private readonly IOfficeInspectionNavigation _officeInspection;
        private IDundasBINavigation _dundasBINavigation;
        private IFinanceDashboardNavigation _financeDashboardNavigation;
        private IDrydockNavigation _drydockNavigation;
        private ICrewRiskAssessmentNavigation _crewRiskAssessment;
        private ICompanyMaintainerNavigation _companyMaintainerNavigation;
        private ISentinelDashboardNavigation _sentinelDashboard;
        private readonly IVesselsIntoMangNavigation _vesselIntoMang;
        private readonly IOfficeHazOccNavigation _officeHazOcc;
        private readonly ICrewHOBNavigation _crewHOBNavigation;

        /// <summary>
        /// Every property has no setter and no null check and simply hands out the instance built
        /// in the constructor. All consumers of one ModuleNavigationService therefore share one
        /// helper per module, and any state a helper keeps is seen by every caller of this service.
        /// </summary>
        public IPurchasingInterfacesMonitorDashboardNavigation PurchasingInterfaceMonitoring => _purchasinginterfacemonitoringdashboard;
        public IDemoNavigation Demo => _demo;
        public IBudgetNavigation Budget => _budget;
        public ICertificatesNavigation Certificates => _certificates;
        public IConfigurationNavigation Configuration => _configuration;
        public IHomeNavigation Home => _home;
        public IInspectionNavigation Inspection => _inspection;
        public IInvoicingNavigation Invoicing => _invoicing;
        public IMaintenanceNavigation Maintenance => _maintenance;
        public IMarineMaintenanceNavigation MarineMaintenance => _marineMmaintenance;
        public IPurchasingNavigation Purchasing => _purchasing;
        public IVesselNavigation Vessel => _vessel;
        /// <summary>
        /// The property is spelled Autolog, while the field and namespace use AutoLog. C# member
        /// names are case-sensitive, so callers must use this exact spelling.
        /// </summary>
        public IAutoLogNavigation Autolog => _autoLog;
        public IAccountMaintenanceNavigation AccountMaintenance => _accountMaintenance;
        public ILedgerNavigation Ledger => _ledger;
        public ICrewNavigation Crew => _crew;
        public ICrewMaintenanceNavigation CrewMaintenance => _crewMaintenance;
        public IAccountsPayableNavigation AccountsPayable => _accountsPayable;
        public IAccountsReceivableNavigation AccountsReceivable => _accountsReceivable;
        public IProcurementMaintenanceNavigation ProcurementMaintenance => _procurementMaintenance;
        public IPositionListNavigation PositionList => _positionList;
        public IHazOcsNavigation HazOcs => _hazOcs;
        public IEnvironmentalManagementNavigation EnvironmentalManagement => _environmentalmanagement;
        public IPlannedMaintenanceNavigation PlannedMaintenance => _plannedMaintenance;
        public ICommonNavigation Common => _common;
        public IReportsNavigation Reports => _reports;
        public IVoyageReportingNavigation VoyageReporting => _voyageReporting;
        public IGeneralMaintenanceNavigation GeneralMaintenance => _generalMaintenance;
        public ISettingsNavigation Settings => _settings;
        public IRiskManagerNavigation RiskManager => _riskManager;

        public IWorkAndRestNavigation WorkAndRest => _workAndRest;
        public IEngineLogBookNavigation EngineLogBook => _engineLogBook;
        public IInsuranceNavigation Insurance => _insurance;
        public IPCInventoryNavigation PcInventory => _pcInventory;
        public ISecurityNavigation Security => _security;
        public ISalesInvoicingNavigation SalesInvoicing => _salesInvoicing;
        public IJobSafetyAnalysisNavigation JobSafetyAnalysis => _jobSafetyAnalysis;
        public IManagementOfChangeNavigation ManagementOfChange => _managementOfChange;
        public IOfficeManagementOfChangeNavigation OfficeManagementOfChange => _officeManagementOfChange;
        public IDefectManagerNavigation DefectManager => _defectManager;
        public IHotelDefectManagerNavigation HotelDefectManager => _hotelDefectManager;
        public IProcurementTOMNavigation ProcurementTOM => _procurementTOM;
        public IDatabaseReplicationNavigation DatabaseReplication => _databaseReplication;
        public IOnboardCrewingNavigation OnboardCrewing => _onboardCrewing;
        /// <summary>
        /// Several dashboard properties from here on keep the Navigation suffix in their public
        /// names, while most module properties drop it. The property name is what callers bind to,
        /// so renaming one to match the others breaks its callers.
        /// </summary>
        public ISuperintendentDashboardNavigation SuperintendentDashboardNavigation => _superintendentDashboardNavigation;
        public IHSEQSuperintendentDashboardNavigation HSEQSuperintendentDashboardNavigation => _hseqSuperintendentDashboardNavigation;
        public IHSEQManagerDashboardNavigation HSEQManagerDashboardNavigation => _hseqManagerDashboardNavigation;
        public ITechnicalDirectorDashboardNavigation TechnicalDirectorDashboardNavigation => _technicalDirectorDashboardNavigation;
        public ITechnicalManagerDashboardNavigation TechnicalManagerDashboardNavigation => _technicalManagerDashboardNavigation;
        public ISSTechnicalManagerDashboardNavigation SSTechnicalManagerDashboardNavigation => _ssTechnicalManagerDashboardNavigation;
        public IReplicationDashboardNavigation ReplicationDashboardNavigation => _replicationDashboardNavigation;
        public IWeeklyMinutesNavigation WeeklyMinutes => _weeklyMinutesNavigation;
        public IDrillsAndCampaignsNavigation DrillsAndCampaigns => _drillsAndCampaignsNavigation;
        public IInventoryLandingFormNavigation InventoryLandingForm => _inventoryLandingFormNavigation;
        public IPlanningManagerDashboardNavigation PlanningManagerDashboard => _planningManagerDashboardNavigation;
        public IDocumentManagerNavigation DocumentManager => _documentManager;
        public IMobilisationOverviewNavigation MobilisationOverview => _mobilisationOverview;
        public IGrossPayrollNavigation GrossPayroll => _grossPayroll;
        public IMasterPlannerNavigation MasterPlanner => _masterPlanner;
        public IOperationalRiskAnalyzerNavigation OperationalRiskAnalyzer => _operationalRiskAnalyzer;
        public ICMPDashboardNavigation CMPDashboard => _cmpDashboard;
        public IPortPlanningNavigation PortPlanning => _portPlanning;
        public IOfficeInspectionNavigation OfficeInspection => _officeInspection;
        public IDundasBINavigation DundasBINavigation => _dundasBINavigation;
        public IFinanceDashboardNavigation FinanceDashboardNavigation => _financeDashboardNavigation;
        public IDrydockNavigation DrydockNavigation => _drydockNavigation;
        public ICrewRiskAssessmentNavigation CrewRiskAssessment => _crewRiskAssessment;
        public ICompanyMaintainerNavigation CompanyMaintainerNavigation => _companyMaintainerNavigation;
        public ISentinelDashboardNavigation SentinelDashboard => _sentinelDashboard;
        /// <summary>
        /// The property is named VesselIntoMang, while its type is IVesselsIntoMangNavigation. Keep
        /// that one-letter difference in mind when searching for usages.
        /// </summary>
        public IVesselsIntoMangNavigation VesselIntoMang => _vesselIntoMang;
        public IOfficeHazOccNavigation OfficeHazOcc => _officeHazOcc;
        public ICrewHOBNavigation CrewHOBNavigation => _crewHOBNavigation;

        /// <summary>
        /// Builds every helper up front, so creating this service costs one object construction per
        /// module even when a caller only ever uses one module. The single navigationService
        /// reference is passed unchanged to each helper, which is what ties all module helpers to
        /// the same navigation service. No argument check is made here.
        /// </summary>
        public ModuleNavigationService(Services.INavigationService navigationService)
        {
            // Each line assigns a concrete navigation class to its interface-typed field.
            // Switching a module to a different implementation of its interface means changing
            // only that module's line here.
            _demo = new DemoNavigation(navigationService);
            _budget = new BudgetNavigation(navigationService);
            _certificates = new CertificatesNavigation(navigationService);
            _configuration = new ConfigurationNavigation(navigationService);
            _home = new HomeNavigation(navigationService);
            _inspection = new InspectionNavigation(navigationService);
            _invoicing = new InvoicingNavigation(navigationService);
            _maintenance = new MaintenanceNavigation(navigationService);
            _marineMmaintenance = new MarineMaintenanceNavigation(navigationService);
            _purchasing = new PurchasingNavigation(navigationService);
            _vessel = new VesselNavigation(navigationService);
            _autoLog = new AutoLogNavigation(navigationService);
            _accountMaintenance = new AccountMaintenanceNavigation(navigationService);
            _ledger = new LedgerNavigation(navigationService);
            _crew = new CrewNavigation(navigationService);
            _crewMaintenance = new CrewMaintenanceNavigation(navigationService);
            _accountsPayable = new AccountsPayableNavigation(navigationService);
            _procurementMaintenance = new ProcurementMaintenanceNavigation(navigationService);
            _positionList = new PositionListNavigation(navigationService);
            _hazOcs = new HazOcsNavigation(navigationService);
            _common = new CommonNavigation(navigationService);
            _reports = new ReportsNavigation(navigationService);
            _plannedMaintenance = new PlannedMaintenanceNavigation(navigationService);
            _voyageReporting = new VoyageReportingNavigation(navigationService);
            _generalMaintenance = new GeneralMaintenanceNavigation(navigationService);
            _settings = new SettingsNavigation(navigationService);
            // _accountsReceivable is constructed here, after _settings, even though its field sits
            // next to _accountsPayable. Since this list does not follow declaration order, search
            // the whole constructor when looking for a module's construction line.
            _accountsReceivable = new AccountsReceivableNavigation(navigationService);
            _riskManager = new RiskManagerNavigation(navigationService);
            _workAndRest = new WorkAndRestNavigation(navigationService);
            _environmentalmanagement = new EnvironmentalManagementNavigation(navigationService);
            _engineLogBook = new EngineLogBookNavigation(navigationService);
            _security = new SecurityNavigation(navigationService);
            _salesInvoicing = new SalesInvoicingNavigation(navigationService);
            _jobSafetyAnalysis = new JobSafetyAnalysisNavigation(navigationService);
            _managementOfChange = new ManagementOfChangeNavigation(navigationService);
            _officeManagementOfChange = new OfficeManagementOfChangeNavigation(navigationService);
            _defectManager = new DefectManagerNavigation(navigationService);
            // _insurance is built between the defect manager and procurement helpers, far from its
            // field declaration. Like every other line here, it receives only navigationService.
            _insurance = new InsuranceNavigation(navigationService);
            _procurementTOM = new ProcurementTOMNavigation(navigationService);
            _databaseReplication = new DatabaseReplicationNavigation(navigationService);
            _pcInventory = new PCInventoryNavigation(navigationService);
            _hotelDefectManager = new HotelDefectManagerNavigation(navigationService);
            _onboardCrewing = new OnboardCrewingNavigation(navigationService);
            // The dashboard helpers are mixed in with other modules in this list; for example,
            // _replicationDashboardNavigation is built between the superintendent and HSEQ
            // dashboards. No helper is passed another helper, only navigationService, so
            // reordering these lines does not change what any helper receives.
            _superintendentDashboardNavigation = new SuperintendentDashboardNavigation(navigationService);
            _replicationDashboardNavigation = new ReplicationDashboardNavigation(navigationService);
            _hseqSuperintendentDashboardNavigation = new HSEQSuperintendentDashboardNavigation(navigationService);
            _hseqManagerDashboardNavigation = new HSEQManagerDashboardNavigation(navigationService);
            _technicalDirectorDashboardNavigation = new TechnicalDirectorDashboardNavigation(navigationService);
            _weeklyMinutesNavigation = new WeeklyMinutesNavigation(navigationService);
            _planningManagerDashboardNavigation = new PlanningManagerDashboardNavigation(navigationService);
            _drillsAndCampaignsNavigation = new DrillsAndCampaignsNavigation(navigationService);
            _inventoryLandingFormNavigation = new InventoryLandingFormNavigation(navigationService);
            _documentManager = new DocumentManagerNavigation(navigationService);
            _mobilisationOverview = new MobilisationOverviewNavigation(navigationService);
            _grossPayroll = new GrossPayrollNavigation(navigationService);
            _technicalManagerDashboardNavigation = new TechnicalManagerDashboardNavigation(navigationService);
            _ssTechnicalManagerDashboardNavigation = new SSTechnicalManagerDashboardNavigation(navigationService);
            _masterPlanner = new MasterPlannerNavigation(navigationService);
            _operationalRiskAnalyzer = new OperationalRiskAnalyzerNavigation(navigationService);
            _cmpDashboard = new CMPDashboardNavigation(navigationService);
            _portPlanning = new PortPlanningNavigation(navigationService);
            _officeInspection = new OfficeInspectionNavigation(navigationService);
            _dundasBINavigation = new DundasBINavigation(navigationService);
            _financeDashboardNavigation = new FinanceDashboardNavigation(navigationService);
            _drydockNavigation = new DrydockNavigation(navigationService);
            _crewRiskAssessment = new CrewRiskAssessmentNavigation(navigationService);
            _companyMaintainerNavigation = new CompanyMaintainerNavigation(navigationService);
            _sentinelDashboard = new SentinelDashboardNavigation(navigationService);
            _vesselIntoMang = new VesselsIntoMangNavigation(navigationService);
            _officeHazOcc = new OfficeHazOccNavigation(navigationService);
            _crewHOBNavigation = new CrewHOBNavigation(navigationService);
            // This last assignment fills the field declared first. Without it,
            // PurchasingInterfaceMonitoring would return null while every other property still
            // returned its helper.
            _purchasinginterfacemonitoringdashboard = new PurchasingInterfacesMonitorDashboardNavigation(navigationService);
        }
    }
}
