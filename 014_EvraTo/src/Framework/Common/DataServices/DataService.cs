/*
 * Builds one instance of each remote data-access client the application uses and holds them for
 * the lifetime of the object, so callers can reach every service through a single IDataService.
 * The constructor chooses between two sets of instances. Outside a designer, each client gets the
 * same logger and security services. Inside a designer, most clients come from parameterless
 * constructors. Each public property is an expression-bodied getter that reads its backing field
 * on every access, so it returns whatever instance the field holds at that moment.
 * GetAdditionalAPI has to run after construction, once global settings are loaded, because it is
 * the only code that builds the Fly2c crew client and, at runtime, the crew notification client.
 */
using GalaSoft.MvvmLight;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Most fields are filled once in the constructor and then never change. The readonly ones can
    /// only be set there. Of the writable ones, the shown code reassigns only
    /// _crewNotificationService and _crewFly2cService (in GetAdditionalAPI) and _complianceAPI
    /// (through the ComplianceAPI setter). Several getters are aliases that return the same
    /// instance as another getter, so two property names do not imply two separate clients.
    /// </summary>
    public class DataService : IDataService
    {
        /// <summary>
        /// The two modes use different classes here. Runtime builds DataServiceAccounting with the
        /// logger and security services, while design mode builds the separate
        /// Design.DataServiceAccountingDesign class rather than a parameterless
        /// DataServiceAccounting.
        /// </summary>
        private readonly IDataServiceAccounting _accounting;

        /// <summary>
        /// Built in both branches: with the logger and security services at runtime, and with its
        /// parameterless constructor in design mode.
        /// </summary>
        private readonly IVesselReportingServiceCoreAPI _vesselReporting;

        /// <summary>
        /// Only the runtime branch assigns this field, with a TempSecurityService. In design mode
        /// it keeps its default null, so SecurityDataService returns null inside a designer.
        /// </summary>
        private readonly ISecurityDataService _securityDataService;

        /// <summary>
        /// Assigned after the design-mode branch rather than inside it. Both modes therefore get a
        /// DocumentService built with the constructor's logger and security services, even when
        /// every other client is a parameterless designer instance.
        /// </summary>
        private readonly IDocumentService _documentService;

        /// <summary>
        /// Accounting and VesselReporting read readonly fields, so each returns the same object for
        /// as long as this DataService exists.
        /// </summary>
        public IDataServiceAccounting Accounting => _accounting;
        public IVesselReportingServiceCoreAPI VesselReporting => _vesselReporting;

        public ISecurityDataService SecurityDataService => _securityDataService;
        public IDocumentService DocumentService => _documentService;

        /// <summary>
        /// Built in both branches, so SuperintendentDashboardService is non-null in design mode as
        /// well as at runtime.
        /// </summary>
        private ISuperintendentDashboardService _superintendentDashboardService;

        public ISuperintendentDashboardService SuperintendentDashboardService => _superintendentDashboardService;

        /// <summary>
        /// Only the runtime branch assigns this field. The design branch never sets it, so
        /// HSEQManagerDashboardService returns null inside a designer.
        /// </summary>
        private IHSEQManagerDashboardService _hseqManagerDashboardService;

        public IHSEQManagerDashboardService HSEQManagerDashboardService => _hseqManagerDashboardService;

        /// <summary>
        /// Writable, but the shown code assigns it only in the constructor, once per branch.
        /// </summary>
        private IShipsureMaintainerService _shipsureMaintainerService;
        public IShipsureMaintainerService ShipsureMaintainerService => _shipsureMaintainerService;

        private ISSVesselPurchasingAPI _ssVesselPurchasingAPI;

        public ISSVesselPurchasingAPI SSVesselPurchasingAPI => _ssVesselPurchasingAPI;

        private ISSCrewingAPI _ssCrewingAPI;

        public ISSCrewingAPI SSCrewingAPI => _ssCrewingAPI;

        /// <summary>
        /// Built in both branches and exposed through CrewingDataserviceAPI. Being readonly, it can
        /// only change by constructing a new DataService.
        /// </summary>
        private readonly ICrewingServiceCoreAPI _crewingDataserviceAPI;

        /// <summary>
        /// One instance backs three getters: PurchasingDataserviceAPI, PurchaseServiceAPI and
        /// ShoreSister all return this same PurchasingServiceCoreAPI object.
        /// </summary>
        private readonly IPurchasingServiceCoreAPI _purchashingDataserviceAPI;

        /// <summary>
        /// Separate from _crewingDataserviceAPI. The two fields hold instances of different
        /// classes, each built independently in both branches.
        /// </summary>
        private readonly ICrewingServiceWestCoreAPI _crewingWestDataserviceAPI;


        public ICrewingServiceCoreAPI CrewingDataserviceAPI => _crewingDataserviceAPI;

        public IPurchasingServiceCoreAPI PurchasingDataserviceAPI => _purchashingDataserviceAPI;

        public ICrewingServiceWestCoreAPI CrewingWestDataserviceAPI => _crewingWestDataserviceAPI;



        /// <summary>
        /// Shared by two getters, SSSharedAPI and SharedViewDataserviceAPI.
        /// </summary>
        private ISSSharedAPI _ssSharedAPI;

        public ISSSharedAPI SSSharedAPI => _ssSharedAPI;

        /// <summary>
        /// Returns the same SSSharedAPI instance as the SSSharedAPI property. No separate
        /// shared-view client is constructed anywhere in this class.
        /// </summary>
        public ISSSharedAPI SharedViewDataserviceAPI => _ssSharedAPI;

        private ISSMarineAPI _ssMarineAPI;

        public ISSMarineAPI SSMarineAPI => _ssMarineAPI;

        private IProcurementServiceAPI _procurementServiceAPI;

        public IProcurementServiceAPI ProcurementServiceAPI => _procurementServiceAPI;

        /// <summary>
        /// Held separately from _vesselServiceCoreAPI. That field is readonly and built from a
        /// different class, but both are created in each branch.
        /// </summary>
        private IVesselServiceAPI _vesselServiceAPI;

        public IVesselServiceAPI VesselServiceAPI => _vesselServiceAPI;

        private readonly IVesselServiceCoreAPI _vesselServiceCoreAPI;

        public IVesselServiceCoreAPI VesselServiceCoreAPI => _vesselServiceCoreAPI;

        /// <summary>
        /// Built from AccountsServiceAPI. It is a separate object from _accountsServiceCoreAPI and
        /// _accountServiceOMNI, and nothing here links the three.
        /// </summary>
        private IAccountsServiceAPI _accountServiceAPI;

        public IAccountsServiceAPI AccountServiceAPI => _accountServiceAPI;

        private ISSMarineDocumentAPI _ssMarineDocumentAPI;

        public ISSMarineDocumentAPI SSMarineDocumentAPI => _ssMarineDocumentAPI;

        private ISSMarineWorkAndRestAPI _ssMarineWorkAndRestAPI;

        public ISSMarineWorkAndRestAPI SSMarineWorkAndRestAPI => _ssMarineWorkAndRestAPI;

        private ISSDefectManagerAPI _ssDefectManagerAPI;

        public ISSDefectManagerAPI SSDefectManagerAPI => _ssDefectManagerAPI;

        private ISSWorkPlanningAPI _ssWorkPlanningAPI;

        public ISSWorkPlanningAPI SSWorkPlanningAPI => _ssWorkPlanningAPI;

        /// <summary>
        /// Separate from _inspectionManagerAPI, which is built from SSMarineInspectionManagerAPI.
        /// Each is constructed on its own in both branches.
        /// </summary>
        private ISSVesselInspectionManagerAPI _ssVesselInspectionManagerAPI;

        public ISSVesselInspectionManagerAPI SSVesselInspectionManagerAPI => _ssVesselInspectionManagerAPI;

        private ISSFinanceAPI _ssFinanceAPI;

        public ISSFinanceAPI SSFinanceAPI => _ssFinanceAPI;

        private ISSSentinelAPI _ssSentinelAPI;

        public ISSSentinelAPI SSSentinelAPI => _ssSentinelAPI;
        private ISSMarinePMSBuilderAPI _ssMarinePMSBuilderAPI;
        public ISSMarinePMSBuilderAPI SSMarinePMSBuilderAPI => _ssMarinePMSBuilderAPI;

        private ISSEntityPurchasingAPI _ssEntityPurchasingAPI;

        public ISSEntityPurchasingAPI SSEntityPurchasingAPI => _ssEntityPurchasingAPI;

        /// <summary>
        /// Stored as IVGroupDocumentServiceAPI but built from SolmeLixDocumentServiceAPI in both
        /// modes.
        /// </summary>
        private IVGroupDocumentServiceAPI _solmeLixDocumentServiceAPI;
        /// <summary>
        /// Callers see only the IVGroupDocumentServiceAPI contract. Any member that exists only on
        /// SolmeLixDocumentServiceAPI is reachable only through a cast.
        /// </summary>
        public IVGroupDocumentServiceAPI SolmeLixDocumentServiceAPI => _solmeLixDocumentServiceAPI;

        /// <summary>
        /// Built in both branches. The runtime call is merely split over two lines and takes the
        /// same logger and security arguments as its neighbours.
        /// </summary>
        private IVesselRoutingService _routingForVesselService;

        public IVesselRoutingService RoutingForVesselService => _routingForVesselService;

        private IVesselGeolocationService _vesselGeolocationService;
        public IVesselGeolocationService VesselGeolocationService => _vesselGeolocationService;


        private IAnalysisService _analysisService;

        public IAnalysisService AnalysisService => _analysisService;

        /// <summary>
        /// Only the runtime branch assigns this field. In design mode it stays null, as do
        /// _ssTechnicalManagerDashboardService and _financeDashboardService below.
        /// </summary>
        private ITechnicalManagerDashboardService _technicalManagerDashboardService;

        public ITechnicalManagerDashboardService TechnicalManagerDashboardService => _technicalManagerDashboardService;

        /// <summary>
        /// Held independently of _technicalManagerDashboardService. Both are created only at
        /// runtime, from different classes.
        /// </summary>
        private ISSTechnicalManagerDashboardService _ssTechnicalManagerDashboardService;

        public ISSTechnicalManagerDashboardService SSTechnicalManagerDashboardService => _ssTechnicalManagerDashboardService;

        /// <summary>
        /// Only the runtime branch assigns this field, so FinanceDashboardService is null inside a
        /// designer.
        /// </summary>
        private IFinanceDashboardService _financeDashboardService;
        public IFinanceDashboardService FinanceDashboardService => _financeDashboardService;

        /// <summary>
        /// Separate from _crewComplianceAPI and _complianceAPI. All three are built in both
        /// branches, and none is derived from another.
        /// </summary>
        private ICrewComplianceService _crewCompliance;

        public ICrewComplianceService CrewCompliance => _crewCompliance;

        /// <summary>
        /// This field and the other readonly core-API fields through _officeMOCServiceCoreAPI are
        /// each assigned in both branches. Their getters therefore never return null after
        /// construction.
        /// </summary>
        private readonly IVesselJSAServiceCoreAPI _vesselJSA;
        public IVesselJSAServiceCoreAPI VesselJSAService => _vesselJSA;

        private readonly IVesselDrillAndCampaignServiceCoreAPI _vesselDrillAndCampaign;
        public IVesselDrillAndCampaignServiceCoreAPI VesselDrillAndCampaignServiceCoreAPI => _vesselDrillAndCampaign;

        private readonly IVesselEUMRVServiceCoreAPI _vesselEUMRV;
        public IVesselEUMRVServiceCoreAPI VesselEUMRVService => _vesselEUMRV;

        private readonly IVesselHazoccServiceCoreAPI _vesselHazocc;
        public IVesselHazoccServiceCoreAPI VesselHazoccService => _vesselHazocc;

        private readonly IVesselOnboardCrewServiceCoreAPI _vesselOnboardCrew;
        public IVesselOnboardCrewServiceCoreAPI VesselOnboardCrewService => _vesselOnboardCrew;

        private readonly IVesselSEEMPServiceCoreAPI _vesselSEEMP;
        public IVesselSEEMPServiceCoreAPI VesselSEEMPService => _vesselSEEMP;

        private readonly IVesselWeeklyServiceCoreAPI _vesselWeeklyMinute;
        public IVesselWeeklyServiceCoreAPI VesselWeeklyMinuteService => _vesselWeeklyMinute;

        private readonly IVesselHDMServiceCoreAPI _vesselHDM;
        public IVesselHDMServiceCoreAPI VesselHDMService => _vesselHDM;

        private readonly IMaintainerServiceCoreAPI _maintainer;
        public IMaintainerServiceCoreAPI MaintainerService => _maintainer;

        /// <summary>
        /// Unlike its neighbours, this field and its property are typed as the concrete
        /// PortPlanningServiceCoreAPI class rather than an interface. Callers see that class's full
        /// public surface.
        /// </summary>
        private readonly PortPlanningServiceCoreAPI _portPlanning;
        public PortPlanningServiceCoreAPI PortPlanningService => _portPlanning;

        private readonly IOfficeInspectionServiceCoreAPI _officeInspectionService;
        public IOfficeInspectionServiceCoreAPI OfficeInspectionService => _officeInspectionService;

        private readonly IVesselMOCServiceCoreAPI _vesselMOCServiceCoreAPI;

        public IVesselMOCServiceCoreAPI VesselMOCServiceCoreAPI => _vesselMOCServiceCoreAPI;

        private readonly IPMSLibraryServiceCoreAPI _pmsLibraryService;

        public IPMSLibraryServiceCoreAPI PMSLibraryService => _pmsLibraryService;


        private readonly IVesselENVMANServiceCoreAPI _vesselEnvManService;

        public IVesselENVMANServiceCoreAPI VesselEnvManService => _vesselEnvManService;

        /// <summary>
        /// Readonly like the surrounding core-API fields. It is built from DryDockServiceAPI with
        /// the logger and security services at runtime, and without them in design mode.
        /// </summary>
        private readonly IDryDockServiceAPI _drydockServiceAPI;

        public IDryDockServiceAPI DrydockServiceAPI => _drydockServiceAPI;

        private readonly IVesselPMSServiceCoreAPI _vesselPMSService;

        public IVesselPMSServiceCoreAPI VesselPMSService => _vesselPMSService;

        private readonly IOfficeMOCServiceCoreAPI _officeMOCServiceCoreAPI;

        public IOfficeMOCServiceCoreAPI OfficeMOCServiceCoreAPI => _officeMOCServiceCoreAPI;
        /// <summary>
        /// The constructor assigns this field only in design mode, to a parameterless instance. At
        /// runtime it stays null until GetAdditionalAPI sees a non-blank
        /// SeafarerNotificationEndPoint.
        /// </summary>
        private ICrewNotificationService _crewNotificationService;

        public ICrewNotificationService CrewNotificationService => _crewNotificationService;

        /// <summary>
        /// Neither constructor branch assigns this field. CrewFly2cService returns null in both
        /// modes until GetAdditionalAPI runs with a non-blank CrewFly2cApiUrl.
        /// </summary>
        private ICrewFly2cService _crewFly2cService;

        public ICrewFly2cService CrewFly2cService => _crewFly2cService;

        /// <summary>
        /// Only the runtime branch assigns this field, so CrewExpensesService returns null inside a
        /// designer.
        /// </summary>
        private ICrewExpensesService _crewExpensesService;

        public ICrewExpensesService CrewExpensesService => _crewExpensesService;

        private ICrewHOBService _crewHOBService;

        public ICrewHOBService CrewHOBService => _crewHOBService;

        /// <summary>
        /// Assigned in both branches. In design mode it is the first field set, but no other client
        /// depends on it, so that position does not matter.
        /// </summary>
        private ISSShipsureBI _ssShipsureBI;

        public ISSShipsureBI SSShipsureBI => _ssShipsureBI;
		
        private ISSVLoyaltyAPI _ssVLoyaltyAPI;

        public ISSVLoyaltyAPI SSVLoyaltyAPI => _ssVLoyaltyAPI;

        /// <summary>
        /// Readonly and built in both branches, so ChatNotificationService keeps one instance for
        /// the life of this object.
        /// </summary>
        private readonly IChatNotificationService _chatNotificationService;
        public IChatNotificationService ChatNotificationService => _chatNotificationService;

        private ICrewShipmoneyService _crewShipmoneyAPI;

        public ICrewShipmoneyService CrewShipmoneyAPI => _crewShipmoneyAPI;

        /// <summary>
        /// Backs two getters, CrewOnboardAPI and AppraisalService, so both hand out the same
        /// SSMarineCrewOnboardAPI instance.
        /// </summary>
        private ISSMarineCrewOnboardAPI _crewOnboardAPI;

        public ISSMarineCrewOnboardAPI CrewOnboardAPI => _crewOnboardAPI;

        private ISSMarinePMSOrdersAPI _sSMarinePMSOrdersAPI;

        public ISSMarinePMSOrdersAPI SSMarinePMSOrdersAPI => _sSMarinePMSOrdersAPI;

        private ISSCertificateManagerAPI _ssCertificateManagerAPI;

        public ISSCertificateManagerAPI SSCertificateManagerAPI => _ssCertificateManagerAPI;

        private ISSMarineVesselDashboardAPI _sSMarineVesselDashboardAPI;

        public ISSMarineVesselDashboardAPI SSMarineVesselDashboardAPI => _sSMarineVesselDashboardAPI;

        private ITicketingAPI _ticketingAPI;
        public ITicketingAPI TicketingAPI => _ticketingAPI;

        private ISSInsuranceClaimAPI _ssInsuranceClaimAPI;
        public ISSInsuranceClaimAPI SSInsuranceClaimAPI => _ssInsuranceClaimAPI;

        private ISSDrillCampaignMaintainerAPI _ssDrillCampaignMaintainerAPI;
        public ISSDrillCampaignMaintainerAPI SSDrillCampaignMaintainerAPI => _ssDrillCampaignMaintainerAPI;

        private ISSMarineMOCAPI _sSMarineMOCAPI;
        public ISSMarineMOCAPI SSMarineMOCAPI => _sSMarineMOCAPI;

        private ISSMarineVoyageReportingAPI _sSMarineVoyageReportingAPI;
        public ISSMarineVoyageReportingAPI SSMarineVoyageReportingAPI => _sSMarineVoyageReportingAPI;

        private ISSMarinePMSInventoryAPI _ssMarinePMSInventoryAPI;
        public ISSMarinePMSInventoryAPI SSMarinePMSInventoryAPI => _ssMarinePMSInventoryAPI;

        private ISSMarinePMSJobAPI _ssMarinePMSJobAPI;
        public ISSMarinePMSJobAPI SSMarinePMSJobAPI => _ssMarinePMSJobAPI;

        private ISSMarineWorkBasketAPI _ssMarineWorkBasketAPI;
        public ISSMarineWorkBasketAPI SSMarineWorkBasketAPI => _ssMarineWorkBasketAPI;

        private ISSMarineMaintainerAPI _sSMarineMaintainerAPI;
        public ISSMarineMaintainerAPI SSMarineMaintainerAPI => _sSMarineMaintainerAPI;

        /// <summary>
        /// The readonly fields _classSocietyIntegration, _fundRequestAPI and _accountLedgerAPI are
        /// each assigned in both branches and cannot be replaced after construction.
        /// </summary>
        private readonly IClassSocietyIntegration _classSocietyIntegration;
        public IClassSocietyIntegration ClassSocietyIntegration => _classSocietyIntegration;

        private readonly IFundRequestAPI _fundRequestAPI;
        public IFundRequestAPI FundRequestAPI => _fundRequestAPI;

        private readonly IAccountLedgerAPI _accountLedgerAPI;
        public IAccountLedgerAPI AccountLedgerAPI => _accountLedgerAPI;

        private IVChatServiceAPI _vChatServiceAPI;
        public IVChatServiceAPI VChatServiceAPI => _vChatServiceAPI;
        /// <summary>
        /// The OMNI-suffixed clients here and below are built separately from their similarly named
        /// API clients. Nothing in this class connects a pair such as InvoiceAPI and
        /// InvoiceServiceOMNI.
        /// </summary>
        private IVesselServiceOMNI _vesselServiceOMNI;

        public IVesselServiceOMNI VesselServiceOMNI => _vesselServiceOMNI;
        private IVHelpAPI _vhelpAPI;
        public IVHelpAPI VHelpAPI => _vhelpAPI;

        private IItemsAPI _itemsAPI;
        public IItemsAPI ItemsAPI => _itemsAPI;

        /// <summary>
        /// Distinct from _ivSecurityAPI and _vSSSecurityAPIOMNI. The three security-related fields
        /// hold instances of three different classes.
        /// </summary>
        private IVSSSecurityAPI _vSSSecurityAPI;
        public IVSSSecurityAPI VSSSecurityAPI => _vSSSecurityAPI;

        private ICrewTravelAPI _crewTravelAPI;
        public ICrewTravelAPI CrewTravelAPI => _crewTravelAPI;

        private ICrewPlanningAPI _crewPlanningAPI;

        public ICrewPlanningAPI CrewPlanningAPI => _crewPlanningAPI;

        private ICrewPoolAPI _crewPoolAPI;

        public ICrewPoolAPI CrewPoolAPI => _crewPoolAPI;

        private ICrewAPI _crewAPI;
        public ICrewAPI CrewAPI => _crewAPI;

        private ICrewPayrollAPI _crewPayrollAPI;

        public ICrewPayrollAPI CrewPayrollAPI => _crewPayrollAPI;

        private ICrewComplianceAPI _crewComplianceAPI;
        public ICrewComplianceAPI CrewComplianceAPI => _crewComplianceAPI;

        /// <summary>
        /// The only field exposed through a property with a setter.
        /// </summary>
        private IComplianceAPI _complianceAPI;
        /// <summary>
        /// Assigning ComplianceAPI replaces _complianceAPI, and every later read through this
        /// DataService sees the new object. References obtained before the assignment still point
        /// to the instance the constructor built.
        /// </summary>
        public IComplianceAPI ComplianceAPI { get => _complianceAPI; set => _complianceAPI = value; }

        private ICompanyAPI _companyAPI;
        public ICompanyAPI CompanyAPI => _companyAPI;

        private INationalityAPI _nationalityAPI;
        public INationalityAPI NationalityAPI => _nationalityAPI;

        private IVesselAPI _vesselAPI;
        public IVesselAPI VesselAPI => _vesselAPI;

        private IPortAPI _portAPI;
        public IPortAPI PortAPI => _portAPI;

        private ISSMarineVesselPerformanceAPI _sSMarineVesselPerformanceAPI;
        public ISSMarineVesselPerformanceAPI SSMarineVesselPerformanceAPI => _sSMarineVesselPerformanceAPI;

        private IInvoiceAPI _invoiceAPI;
        public IInvoiceAPI InvoiceAPI => _invoiceAPI;

        private IInvoiceServiceOMNI _invoiceServiceOMNI;
        public IInvoiceServiceOMNI InvoiceServiceOMNI => _invoiceServiceOMNI;

        /// <summary>
        /// Built from VSecurityAPI in both branches and exposed under the property name
        /// VSecurityAPI, even though the field is named _ivSecurityAPI.
        /// </summary>
        private IVSecurityAPI _ivSecurityAPI;
        public IVSecurityAPI VSecurityAPI => _ivSecurityAPI;

        private IVVoyageAPI _vVoyageAPI;
        public IVVoyageAPI VVoyageAPI => _vVoyageAPI;

        private IAccountServiceOMNI _accountServiceOMNI;
        public IAccountServiceOMNI AccountServiceOMNI => _accountServiceOMNI;

        /// <summary>
        /// Built from OmniAPI in both branches and exposed as OmniServiceApi.
        /// </summary>
        private IOmniAPI _omniServiceAPI;
        public IOmniAPI OmniServiceApi => _omniServiceAPI;

        private IGlobalSettingAPI _globalSettingAPI;
        public IGlobalSettingAPI GlobalSettingAPI => _globalSettingAPI;

        private IAccountingChartAPI _accountingChartAPI;
        public IAccountingChartAPI AccountingChartAPI => _accountingChartAPI;

        private IWorkOrderAPI _workOrderAPI;
        public IWorkOrderAPI WorkOrderAPI => _workOrderAPI;

        private IPurchaseOrderAPI _purchaseOrderAPI;
        public IPurchaseOrderAPI PurchaseOrderAPI => _purchaseOrderAPI;

        /// <summary>
        /// Held apart from _purchaseOrderAPI. The two are built from PurchaseOrderOMNIAPI and
        /// PurchaseOrderAPI respectively, each in both branches.
        /// </summary>
        private IPurchaseOrderOMNIAPI _purchaseOrderOmniAPI;
        public IPurchaseOrderOMNIAPI PurchaseOrderOmniAPI => _purchaseOrderOmniAPI;

        /// <summary>
        /// Separate from _documentManagerCoreAPI and from _documentService. These are three
        /// independent document-related clients.
        /// </summary>
        private ISSDocumentManagerAPI _documentManagerAPI;
        public ISSDocumentManagerAPI DocumentManagerAPI => _documentManagerAPI;

        /// <summary>
        /// Built from SSMarinePMSComponentAPI and exposed under the shorter name PMSComponentAPI.
        /// </summary>
        private ISSMarinePMSComponentAPI _pMSComponentAPI;
        public ISSMarinePMSComponentAPI PMSComponentAPI => _pMSComponentAPI;

        private IVDocumentAPI _vDocumentAPI;
        public IVDocumentAPI VDocumentAPI => _vDocumentAPI;

        private IVNotificationAPI _vNotificationAPI;
        public IVNotificationAPI VNotificationAPI => _vNotificationAPI;


        /// <summary>
        /// At runtime this client is constructed with the VTaskAPI instance, so it shares that
        /// object with the VTaskAPI property. In design mode it is built without that dependency.
        /// </summary>
        private IJSReportManagementAPI _jsReportManagementAPI;
        public IJSReportManagementAPI JSReportManagementAPI => _jsReportManagementAPI;


        private IInsuranceAPI _insuranceAPI;
        public IInsuranceAPI InsuranceAPI => _insuranceAPI;

        private ICrewAttendanceAPI _crewAttendanceAPI;
        public ICrewAttendanceAPI CrewAttendanceAPI => _crewAttendanceAPI;

        private ISSMarineDaughterCraftAPI _sSMarineDaughterCraftAPI;
        public ISSMarineDaughterCraftAPI SSMarineDaughterCraftAPI => _sSMarineDaughterCraftAPI;

        private ISSMarineInspectionManagerAPI _inspectionManagerAPI;

        public ISSMarineInspectionManagerAPI InspectionManagerAPI => _inspectionManagerAPI;

        private IMocAPI _mocAPI;

        public IMocAPI MocAPI => _mocAPI;

        private ISSMarketplaceAPI _ssMarketplaceAPI;

        public ISSMarketplaceAPI SSMarketplaceAPI => _ssMarketplaceAPI;
        /// <summary>
        /// Writable, unlike most core-API fields, but the shown code sets it only in the
        /// constructor.
        /// </summary>
        private IGrossPayrollServiceCoreAPI _grossPayrollServiceCoreAPI;

        public IGrossPayrollServiceCoreAPI GrossPayrollServiceCoreAPI => _grossPayrollServiceCoreAPI;

        /// <summary>
        /// Readonly and built in both branches, so ReportMaintainerService is never null after
        /// construction.
        /// </summary>
        private readonly IReportMaintainerServiceCoreAPI _reportMaintainerService;
        public IReportMaintainerServiceCoreAPI ReportMaintainerService => _reportMaintainerService;

        /// <summary>
        /// Only the runtime branch assigns this readonly field. In design mode it stays null, and
        /// because it is readonly, nothing can set it afterwards.
        /// </summary>
        private readonly IReplicationServiceCoreAPI _replicationServiceCoreAPI;

        public IReplicationServiceCoreAPI ReplicationCoreAPI => _replicationServiceCoreAPI;

        private readonly IOfficeUpdaterServiceCoreAPI _officeUpdaterServiceCoreAPI;

        public IOfficeUpdaterServiceCoreAPI OfficeUpdaterCoreAPI => _officeUpdaterServiceCoreAPI;


        /// <summary>
        /// Readonly and built in both branches. It is exposed through the property
        /// vesselUpdaterCoreAPI.
        /// </summary>
        private readonly IVesselUpdaterServiceCoreAPI _vesselUpdaterCoreAPI;

        public IVesselUpdaterServiceCoreAPI vesselUpdaterCoreAPI => _vesselUpdaterCoreAPI;

        /// <summary>
        /// Readonly and built in both branches. It is a separate instance from the writable
        /// _accountServiceAPI.
        /// </summary>
        private readonly IAccountsServiceCoreAPI _accountsServiceCoreAPI;


        public IAccountsServiceCoreAPI AccountsServiceCoreAPI => _accountsServiceCoreAPI;

        private ISSCatalogueAPI _ssCatalogueAPI;
        public ISSCatalogueAPI SSCatalogueAPI => _ssCatalogueAPI;


        private IVUtilitiesAPI _vUtilitiesAPI;

        public IVUtilitiesAPI VUtilitiesAPI => _vUtilitiesAPI;

        private ISSHotelDefectManagerAPI _ssHotelDefectManagerAPI;
        public ISSHotelDefectManagerAPI SSHotelDefectManagerAPI => _ssHotelDefectManagerAPI;

        private IItemsServiceOMNI _itemsServiceOMNI;
        public IItemsServiceOMNI ItemsServiceOMNI => _itemsServiceOMNI;

        private IFleetAPI _fleetAPI;
        public IFleetAPI FleetAPI => _fleetAPI;

        /// <summary>
        /// In the runtime branch this field must be assigned before _jsReportManagementAPI is
        /// constructed, because its value is passed into that constructor.
        /// </summary>
        private IVTaskAPI _VTaskAPI;
        public IVTaskAPI VTaskAPI => _VTaskAPI;

        private IVCompanyAPI _vCompanyAPI;
        public IVCompanyAPI VCompanyAPI => _vCompanyAPI;

        private IVFormsAPI _vFormsAPI;

        public IVFormsAPI VFormsAPI => _vFormsAPI;

        private IAccountLedgerOMNI _accountLedgerOMNI;
        public IAccountLedgerOMNI AccountLedgerOMNI => _accountLedgerOMNI;

        /// <summary>
        /// Readonly and built in both branches. Callers that need the other document clients use
        /// DocumentManagerAPI or DocumentService instead.
        /// </summary>
        private readonly IDocumentManagerCoreAPI _documentManagerCoreAPI;
        public IDocumentManagerCoreAPI DocumentManagerCoreAPI => _documentManagerCoreAPI;


        private IVSSSecurityAPIOMNI _vSSSecurityAPIOMNI;
        public IVSSSecurityAPIOMNI VSSSecurityAPIOMNI => _vSSSecurityAPIOMNI;

        private IVLibraryAPI _vLibraryAPI;
        public IVLibraryAPI VLibraryAPI => _vLibraryAPI;

        private IVLinkServiceAPI _vLinkServiceAPI;
        public IVLinkServiceAPI VLinkServiceAPI => _vLinkServiceAPI;

		
		private readonly ISalesOrderServiceCoreAPI _salesOrderServiceCoreAPI;

        public ISalesOrderServiceCoreAPI SalesOrderServiceCoreAPI => _salesOrderServiceCoreAPI;

        /// <summary>
        /// Readonly and built in both branches. It is held independently of _vVoyageAPI.
        /// </summary>
        private readonly IVoyageCoreAPI _voyageCoreApi;

        public IVoyageCoreAPI VoyageCoreAPI => _voyageCoreApi;

        private readonly IDocumentProcessingClient _documentProcessingClient;

        public IDocumentProcessingClient DocumentProcessingClient => _documentProcessingClient;

        private readonly IEformVesselServiceCoreAPI _eformVesselServiceCoreAPI;

        public IEformVesselServiceCoreAPI EformVesselServiceCoreAPI => _eformVesselServiceCoreAPI;

        /// <summary>
        /// The last of the readonly fields. It is assigned at the end of each branch.
        /// </summary>
        private readonly IVesselTokenAPI _vesselTokenAPI;

        public IVesselTokenAPI VesselTokenAPI => _vesselTokenAPI;

        /// <summary>
        /// Returns the same SSMarineCrewOnboardAPI instance as CrewOnboardAPI, so any state one
        /// caller leaves on it is visible through the other name.
        /// </summary>
        public ISSMarineCrewOnboardAPI AppraisalService => _crewOnboardAPI;

        /// <summary>
        /// Chooses a mode once, assigns each backing field from that mode's list, and then builds
        /// _documentService in either case. Because the choice happens only here, a DataService
        /// created in one mode never switches its clients to the other mode.
        /// </summary>
        public DataService(ILoggerService loggerService, ISecurityService securityService)
        {
            // Create DataService instances
            // Get DataService proxies
            // If we are in design mode (running in VS.NET designer) provide with mock service

            if (!ViewModelBase.IsInDesignModeStatic)
            {
                // Runtime branch: every client receives the same loggerService and securityService
                // arguments passed to this constructor.
                _accounting = new DataServiceAccounting(loggerService, securityService);
                _vesselReporting = new VesselReportingServiceCoreAPI(loggerService, securityService);
                // The only assignment of _securityDataService. The design branch has no
                // counterpart, so SecurityDataService is null in design mode.
                _securityDataService = new TempSecurityService(loggerService, securityService);

                _routingForVesselService =
                    new VesselRoutingService(loggerService, securityService);
                _vesselGeolocationService = new VesselGeolocationService(loggerService, securityService);
                _superintendentDashboardService = new SuperintendentDashboardService(loggerService, securityService);
                // Assigned only in this branch, together with the technical-manager and finance
                // dashboards further down.
                _hseqManagerDashboardService = new HSEQManagerDashboardService(loggerService, securityService);
                _shipsureMaintainerService = new ShipsureMaintainerService(loggerService, securityService);

                _ssVesselPurchasingAPI = new SSVesselPurchasingAPI(loggerService, securityService);
                _ssCrewingAPI = new SSCrewingAPI(loggerService, securityService);

                _ssSharedAPI = new SSSharedAPI(loggerService, securityService);
                _ssMarineAPI = new SSMarineAPI(loggerService, securityService);
                _procurementServiceAPI = new ProcurementServiceAPI(loggerService, securityService);
                _accountServiceAPI = new AccountsServiceAPI(loggerService, securityService);

                _vesselServiceAPI = new VesselServiceAPI(loggerService, securityService);
                _vesselServiceCoreAPI = new VesselServiceCoreAPI(loggerService, securityService);
                _ssMarineDocumentAPI = new SSMarineDocumentAPI(loggerService, securityService);
                _ssMarineWorkAndRestAPI = new SSMarineWorkAndRestAPI(loggerService, securityService);
                _ssDefectManagerAPI = new SSDefectManagerAPI(loggerService, securityService);
                _ssWorkPlanningAPI = new SSWorkPlanningAPI(loggerService, securityService);
                _ssFinanceAPI = new SSFinanceAPI(loggerService, securityService);
                _ssSentinelAPI = new SSSentinelAPI(loggerService, securityService);
                _ssMarinePMSBuilderAPI = new SSMarinePMSBuilderAPI(loggerService, securityService);
                _ssEntityPurchasingAPI = new SSEntityPurchasingAPI(loggerService, securityService);

                // Assigned to a field typed as IVGroupDocumentServiceAPI. The getter returns this
                // SolmeLixDocumentServiceAPI instance under that contract.
                _solmeLixDocumentServiceAPI = new SolmeLixDocumentServiceAPI(loggerService, securityService);

                _analysisService = new AnalysisService(loggerService, securityService);

                // This line and the next two assignments exist only in the runtime branch. Their
                // properties therefore return null inside a designer.
                _technicalManagerDashboardService = new TechnicalManagerDashboardService(loggerService, securityService);

                _ssTechnicalManagerDashboardService = new SSTechnicalManagerDashboardService(loggerService, securityService);

                _financeDashboardService = new FinanceDashboardService(loggerService, securityService);

                _crewCompliance = new CrewComplianceService(loggerService, securityService);

                _vesselJSA = new VesselJSAServiceCoreAPI(loggerService, securityService);

                _vesselDrillAndCampaign = new VesselDrillAndCampaignServiceCoreAPI(loggerService, securityService);

                _vesselEUMRV = new VesselEUMRVServiceCoreAPI(loggerService, securityService);

                _vesselHazocc = new VesselHazoccServiceCoreAPI(loggerService, securityService);

                _vesselOnboardCrew = new VesselOnboardCrewServiceCoreAPI(loggerService, securityService);

                _vesselSEEMP = new VesselSEEMPServiceCoreAPI(loggerService, securityService);

                _vesselWeeklyMinute = new VesselWeeklyServiceCoreAPI(loggerService, securityService);

                _vesselHDM = new VesselHDMServiceCoreAPI(loggerService, securityService);

                _maintainer = new MaintainerServiceCoreAPI(loggerService, securityService);
                _portPlanning = new PortPlanningServiceCoreAPI(loggerService, securityService);
                _officeInspectionService = new OfficeInspectionServiceCoreAPI(loggerService, securityService);

                _vesselMOCServiceCoreAPI = new VesselMOCServiceCoreAPI(loggerService, securityService);
                _pmsLibraryService = new PMSLibraryServiceCoreAPI(loggerService, securityService);

                _vesselEnvManService = new VesselENVMANServiceCoreAPI(loggerService, securityService);
                _drydockServiceAPI = new DryDockServiceAPI(loggerService, securityService);

                _vesselPMSService = new VesselPMSServiceCoreAPI(loggerService, securityService);
                _officeMOCServiceCoreAPI = new OfficeMOCServiceCoreAPI(loggerService, securityService);
                // Runtime-only assignment. This branch leaves _crewNotificationService and
                // _crewFly2cService unassigned; GetAdditionalAPI builds them once settings are
                // available.
                _crewExpensesService = new CrewExpensesService(loggerService,securityService);
                _chatNotificationService = new ChatNotificationService(loggerService,securityService);
                _crewHOBService = new CrewHOBService(loggerService,securityService);
                _ssVLoyaltyAPI = new SSVLoyaltyAPI(loggerService, securityService);
                _ticketingAPI = new TicketingAPI(loggerService, securityService);
                _crewShipmoneyAPI = new CrewShipmoneyService(loggerService, securityService);
                // The single SSMarineCrewOnboardAPI instance built here is what both
                // CrewOnboardAPI and AppraisalService return.
                _crewOnboardAPI = new SSMarineCrewOnboardAPI(loggerService, securityService);
                _sSMarinePMSOrdersAPI = new SSMarinePMSOrdersAPI(loggerService, securityService);
                _ssCertificateManagerAPI = new SSCertificateManagerAPI(loggerService, securityService);
                _ssVesselInspectionManagerAPI = new SSVesselInspectionManagerAPI(loggerService, securityService);
                _sSMarineVesselDashboardAPI = new SSMarineVesselDashboardAPI(loggerService, securityService);
                _ssInsuranceClaimAPI = new SSInsuranceClaimAPI(loggerService, securityService);
                _ssDrillCampaignMaintainerAPI = new SSDrillCampaignMaintainerAPI(loggerService, securityService);
                _sSMarineMOCAPI = new SSMarineMOCAPI(loggerService, securityService);
                _sSMarineVoyageReportingAPI = new SSMarineVoyageReportingAPI(loggerService, securityService);
                _ssMarinePMSInventoryAPI = new SSMarinePMSInventoryAPI(loggerService, securityService);
                _ssMarinePMSJobAPI = new SSMarinePMSJobAPI(loggerService, securityService);
                _ssMarineWorkBasketAPI = new SSMarineWorkBasketAPI(loggerService, securityService);
                _sSMarineMaintainerAPI = new SSMarineMaintainerAPI(loggerService, securityService);
                _classSocietyIntegration = new ClassSocietyIntegration(loggerService, securityService);

                _fundRequestAPI = new FundRequestAPI(loggerService, securityService);
                _accountLedgerAPI = new AccountLedgerAPI(loggerService, securityService);
                _vChatServiceAPI = new VChatServiceAPI(loggerService, securityService);
                _vesselServiceOMNI = new VesselServiceOMNI(loggerService, securityService);
                _invoiceServiceOMNI = new InvoiceServiceOMNI(loggerService, securityService);
                _itemsAPI = new ItemsAPI(loggerService, securityService);
                _vSSSecurityAPI = new VSSSecurityAPI(loggerService, securityService);
                _crewTravelAPI = new CrewTravelAPI(loggerService, securityService);
                _crewPlanningAPI = new CrewPlanningAPI(loggerService, securityService);
                _crewAPI = new CrewAPI(loggerService, securityService);
                _crewPayrollAPI = new CrewPayrollAPI(loggerService, securityService);
                _crewComplianceAPI = new CrewComplianceAPI(loggerService, securityService);
                // Sets the initial value behind the ComplianceAPI property. A later call to its
                // setter replaces this instance.
                _complianceAPI = new ComplianceAPI(loggerService, securityService);
                _companyAPI = new CompanyAPI(loggerService, securityService);
                _nationalityAPI = new NationalityAPI(loggerService, securityService);
                _sSMarineVesselPerformanceAPI = new SSMarineVesselPerformanceAPI(loggerService, securityService);
                _vesselAPI = new VesselAPI(loggerService, securityService);
                _portAPI = new PortAPI(loggerService, securityService);
                _invoiceAPI = new InvoiceAPI(loggerService, securityService);
                _ivSecurityAPI = new VSecurityAPI(loggerService, securityService);
                _vVoyageAPI = new VVoyageAPI(loggerService, securityService);
                _accountServiceOMNI = new AccountServiceOMNI(loggerService, securityService);
                _crewPoolAPI = new CrewPoolAPI(loggerService, securityService);
                _globalSettingAPI = new GlobalSettingAPI(loggerService, securityService);
                _accountingChartAPI = new AccountingChartAPI(loggerService, securityService);
                _workOrderAPI = new WorkOrderAPI(loggerService, securityService);
                _purchaseOrderAPI = new PurchaseOrderAPI(loggerService, securityService);
                _purchaseOrderOmniAPI = new PurchaseOrderOMNIAPI(loggerService, securityService);
                _documentManagerAPI = new SSDocumentManagerAPI(loggerService, securityService);
                _pMSComponentAPI = new SSMarinePMSComponentAPI(loggerService, securityService);
                _vDocumentAPI = new VDocumentAPI(loggerService, securityService);
                _insuranceAPI = new InsuranceAPI(loggerService, securityService);
                _inspectionManagerAPI = new SSMarineInspectionManagerAPI(loggerService, securityService);
                _omniServiceAPI = new OmniAPI(loggerService, securityService);
                _vNotificationAPI = new VNotificationAPI(loggerService, securityService);
                _crewAttendanceAPI = new CrewAttendanceAPI(loggerService, securityService);
                _sSMarineDaughterCraftAPI = new SSMarineDaughterCraftAPI(loggerService, securityService);
                _mocAPI = new MocAPI(loggerService, securityService);
                _ssMarketplaceAPI = new SSMarketplaceAPI(loggerService, securityService);
                _grossPayrollServiceCoreAPI = new GrossPayrollServiceCoreAPI(loggerService, securityService);
                _accountsServiceCoreAPI = new AccountsServiceCoreAPI(loggerService, securityService);
                _vhelpAPI = new VHelpAPI(loggerService, securityService);
                _crewingDataserviceAPI = new CrewingServiceCoreAPI(loggerService, securityService);
                _ssCatalogueAPI = new SSCatalogueAPI(loggerService, securityService);
                // Runtime-only assignment. The design branch leaves this readonly field null.
                _replicationServiceCoreAPI = new ReplicationServiceCoreAPI(loggerService, securityService);
                _vUtilitiesAPI = new VUtilitiesAPI(loggerService, securityService);
                _crewingWestDataserviceAPI = new CrewingServiceWestCoreAPI(loggerService, securityService);
                _ssHotelDefectManagerAPI = new SSHotelDefectManagerAPI(loggerService, securityService);
                // This one PurchasingServiceCoreAPI instance is returned by
                // PurchasingDataserviceAPI, PurchaseServiceAPI and ShoreSister.
                _purchashingDataserviceAPI = new PurchasingServiceCoreAPI(loggerService, securityService);
                _itemsServiceOMNI = new ItemsServiceOMNI(loggerService, securityService);
                _officeUpdaterServiceCoreAPI = new OfficeUpdaterServiceCoreAPI(loggerService, securityService);
                _vesselUpdaterCoreAPI = new VesselUpdaterServiceCoreAPI(loggerService, securityService);
                _salesOrderServiceCoreAPI = new SalesOrderServiceCoreAPI(loggerService, securityService);
                _fleetAPI = new FleetAPI(loggerService, securityService);
                // Must come before the next line. Moving it after would pass a null VTaskAPI into
                // JSReportManagementAPI, because unassigned fields are still null at that point.
                _VTaskAPI = new VTaskAPI(loggerService, securityService);
                // Receives the VTaskAPI instance built just above, so report management and
                // VTaskAPI share one object.
                _jsReportManagementAPI = new JSReportManagementAPI(loggerService, securityService, _VTaskAPI);
                _reportMaintainerService = new ReportMaintainerServiceCoreAPI(loggerService, securityService);
                _vCompanyAPI = new VCompanyAPI(loggerService, securityService);
                _accountLedgerOMNI = new AccountLedgerOmni(loggerService, securityService);
                _documentManagerCoreAPI = new DocumentManagerCoreAPI(loggerService, securityService);
                _vSSSecurityAPIOMNI = new VSSSecurityAPIOMNI(loggerService, securityService);
                _vFormsAPI = new VFormsAPI(loggerService, securityService);
                _vLibraryAPI = new VLibraryAPI(loggerService, securityService);
                _vLinkServiceAPI = new VLinkServiceAPI(loggerService, securityService);
                _ssShipsureBI = new SSShipsureBI(loggerService, securityService);
                _voyageCoreApi = new VoyageCoreAPI(loggerService, securityService);
                _documentProcessingClient = new DocumentProcessingClient(loggerService, securityService);
                _eformVesselServiceCoreAPI = new EformVesselServiceCoreAPI(loggerService, securityService);
                _vesselTokenAPI = new VesselTokenAPI(loggerService, securityService);
            }
            else
            {
                // Design branch: parameterless constructors, with no logger or security service.
                // This branch does not assign _securityDataService, _hseqManagerDashboardService,
                // _technicalManagerDashboardService, _ssTechnicalManagerDashboardService,
                // _financeDashboardService, _crewExpensesService or _replicationServiceCoreAPI, so
                // their getters return null inside a designer.
                _ssShipsureBI = new SSShipsureBI();
                // Uses the separate Design.DataServiceAccountingDesign class for accounting,
                // rather than a parameterless instance of the runtime class.
                _accounting = new Design.DataServiceAccountingDesign();
                _vesselReporting = new VesselReportingServiceCoreAPI();

                _superintendentDashboardService = new SuperintendentDashboardService();

                _routingForVesselService =
                    new VesselRoutingService();
                _vesselGeolocationService = new VesselGeolocationService();

                _analysisService = new AnalysisService();

                _crewCompliance = new CrewComplianceService();

                _vesselJSA = new VesselJSAServiceCoreAPI();

                _vesselDrillAndCampaign = new VesselDrillAndCampaignServiceCoreAPI();

                _vesselEUMRV = new VesselEUMRVServiceCoreAPI();

                _vesselHazocc = new VesselHazoccServiceCoreAPI();

                _vesselOnboardCrew = new VesselOnboardCrewServiceCoreAPI();

                _vesselSEEMP = new VesselSEEMPServiceCoreAPI();

                _vesselWeeklyMinute = new VesselWeeklyServiceCoreAPI();

                _vesselHDM = new VesselHDMServiceCoreAPI();

                _maintainer = new MaintainerServiceCoreAPI();
                _portPlanning = new PortPlanningServiceCoreAPI();
                _officeInspectionService = new OfficeInspectionServiceCoreAPI();

                _vesselMOCServiceCoreAPI = new VesselMOCServiceCoreAPI();
                _pmsLibraryService = new PMSLibraryServiceCoreAPI();

                _vesselEnvManService = new VesselENVMANServiceCoreAPI();
                _drydockServiceAPI = new DryDockServiceAPI();

                _vesselPMSService = new VesselPMSServiceCoreAPI();
                _officeMOCServiceCoreAPI = new OfficeMOCServiceCoreAPI();

                // The only place the constructor sets _crewNotificationService. GetAdditionalAPI
                // can later replace this designer instance when given a non-blank endpoint.
                _crewNotificationService = new CrewNotificationService();
                _shipsureMaintainerService = new ShipsureMaintainerService();
                _ssVesselPurchasingAPI = new SSVesselPurchasingAPI();
                _ssCrewingAPI = new SSCrewingAPI();

                _ssMarineAPI = new SSMarineAPI();
                _procurementServiceAPI = new ProcurementServiceAPI();
                _vesselServiceAPI = new VesselServiceAPI();
                _vesselServiceCoreAPI = new VesselServiceCoreAPI();
                _accountServiceAPI = new AccountsServiceAPI();
                _ssMarineDocumentAPI = new SSMarineDocumentAPI();
                _ssMarineWorkAndRestAPI = new SSMarineWorkAndRestAPI();
                _ssDefectManagerAPI = new SSDefectManagerAPI();
                _ssWorkPlanningAPI = new SSWorkPlanningAPI();
                _ssSharedAPI = new SSSharedAPI();
                _ssFinanceAPI = new SSFinanceAPI();
                _ssSentinelAPI = new SSSentinelAPI();
                _ssMarinePMSBuilderAPI = new SSMarinePMSBuilderAPI();
                _ssEntityPurchasingAPI = new SSEntityPurchasingAPI();
                _solmeLixDocumentServiceAPI = new SolmeLixDocumentServiceAPI();
                
                _chatNotificationService = new ChatNotificationService();
                _crewHOBService = new CrewHOBService();
                _ssVLoyaltyAPI = new SSVLoyaltyAPI();
                _ticketingAPI = new TicketingAPI();
                _crewShipmoneyAPI = new CrewShipmoneyService();
                _crewOnboardAPI = new SSMarineCrewOnboardAPI();
                _sSMarinePMSOrdersAPI = new SSMarinePMSOrdersAPI();
                _ssCertificateManagerAPI = new SSCertificateManagerAPI();
                _ssVesselInspectionManagerAPI = new SSVesselInspectionManagerAPI();
                _sSMarineVesselDashboardAPI = new SSMarineVesselDashboardAPI();
                _ssInsuranceClaimAPI = new SSInsuranceClaimAPI();
                _ssDrillCampaignMaintainerAPI = new SSDrillCampaignMaintainerAPI();
                _sSMarineMOCAPI = new SSMarineMOCAPI();
                _sSMarineVoyageReportingAPI = new SSMarineVoyageReportingAPI();
                _ssMarinePMSInventoryAPI = new SSMarinePMSInventoryAPI();
                _ssMarinePMSJobAPI = new SSMarinePMSJobAPI();
                _ssMarineWorkBasketAPI = new SSMarineWorkBasketAPI();
                _sSMarineMaintainerAPI = new SSMarineMaintainerAPI();
                _classSocietyIntegration = new ClassSocietyIntegration();
                _fundRequestAPI = new FundRequestAPI();
                _accountLedgerAPI = new AccountLedgerAPI();
                _vChatServiceAPI = new VChatServiceAPI();
                _vesselServiceOMNI = new VesselServiceOMNI();
                _invoiceServiceOMNI = new InvoiceServiceOMNI();
                _itemsAPI = new ItemsAPI();
                _vSSSecurityAPI = new VSSSecurityAPI();
                _crewTravelAPI = new CrewTravelAPI();
                _crewPlanningAPI = new CrewPlanningAPI();
                _crewAPI = new CrewAPI();
                _crewPayrollAPI = new CrewPayrollAPI();
                _crewComplianceAPI = new CrewComplianceAPI();
                _complianceAPI = new ComplianceAPI();
                _companyAPI = new CompanyAPI();
                _nationalityAPI = new NationalityAPI();
                _sSMarineVesselPerformanceAPI = new SSMarineVesselPerformanceAPI();
                _vesselAPI = new VesselAPI();
                _portAPI = new PortAPI();
                _invoiceAPI = new InvoiceAPI();
                _ivSecurityAPI = new VSecurityAPI();
                _vVoyageAPI = new VVoyageAPI();
                _accountServiceOMNI = new AccountServiceOMNI();
                _crewPoolAPI = new CrewPoolAPI();
                _globalSettingAPI = new GlobalSettingAPI();
                _accountingChartAPI = new AccountingChartAPI();
                _workOrderAPI = new WorkOrderAPI();
                _purchaseOrderAPI = new PurchaseOrderAPI();
                _purchaseOrderOmniAPI = new PurchaseOrderOMNIAPI();
                _documentManagerAPI = new SSDocumentManagerAPI();
                _pMSComponentAPI = new SSMarinePMSComponentAPI();
                _vDocumentAPI = new VDocumentAPI();
                // Built without a VTaskAPI argument. Unlike at runtime, this instance and
                // _VTaskAPI are unrelated objects.
                _jsReportManagementAPI = new JSReportManagementAPI();
                _insuranceAPI = new InsuranceAPI();
                _omniServiceAPI = new OmniAPI();
                _vNotificationAPI = new VNotificationAPI();
                _crewAttendanceAPI = new CrewAttendanceAPI();
                _sSMarineDaughterCraftAPI = new SSMarineDaughterCraftAPI();
                _inspectionManagerAPI = new SSMarineInspectionManagerAPI();
                _mocAPI = new MocAPI();
                _ssMarketplaceAPI = new SSMarketplaceAPI();
                _grossPayrollServiceCoreAPI = new GrossPayrollServiceCoreAPI();
                _accountsServiceCoreAPI = new AccountsServiceCoreAPI();
                _vhelpAPI = new VHelpAPI();
                _crewingDataserviceAPI = new CrewingServiceCoreAPI();
                _ssCatalogueAPI = new SSCatalogueAPI();
                _vUtilitiesAPI = new VUtilitiesAPI();
                _crewingWestDataserviceAPI = new CrewingServiceWestCoreAPI();
                _ssHotelDefectManagerAPI = new SSHotelDefectManagerAPI();
                _purchashingDataserviceAPI = new PurchasingServiceCoreAPI();
                _itemsServiceOMNI = new ItemsServiceOMNI();
                _fleetAPI = new FleetAPI();
                // In this branch the position relative to _jsReportManagementAPI does not matter,
                // because that client is constructed without it.
                _VTaskAPI = new VTaskAPI();
                _reportMaintainerService = new ReportMaintainerServiceCoreAPI();
                _vCompanyAPI = new VCompanyAPI();
                _accountLedgerOMNI = new AccountLedgerOmni();
                _documentManagerCoreAPI = new DocumentManagerCoreAPI();
                _officeUpdaterServiceCoreAPI = new OfficeUpdaterServiceCoreAPI();
                _vesselUpdaterCoreAPI = new VesselUpdaterServiceCoreAPI();
                _vSSSecurityAPIOMNI = new VSSSecurityAPIOMNI();
                _vFormsAPI = new VFormsAPI();
                _vLibraryAPI = new VLibraryAPI();
                _vLinkServiceAPI = new VLinkServiceAPI();
                _salesOrderServiceCoreAPI = new SalesOrderServiceCoreAPI();
                _voyageCoreApi = new VoyageCoreAPI();
                _documentProcessingClient = new DocumentProcessingClient();
                _eformVesselServiceCoreAPI = new EformVesselServiceCoreAPI();
                _vesselTokenAPI = new VesselTokenAPI();
            }
            // Runs after either branch, so DocumentService is built with the real logger and
            // security services even in design mode.
            _documentService = new DocumentService(loggerService, securityService);
        }
        /// <summary>
        /// Builds the crew clients whose endpoints come from global settings. It must be called
        /// after construction, once the settings are loaded. A null settings object changes
        /// nothing. Each client is replaced only when its URL is non-blank, so a blank URL keeps
        /// the current field value: null at runtime, or the parameterless notification client in
        /// design mode. Repeated calls build fresh instances each time.
        /// </summary>
        public void GetAdditionalAPI(ILoggerService loggerService, ISecurityService securityService, Model.SharedAPI.GlobalSettings globalSettings)
        {
            // A null settings object skips both clients, so CrewFly2cService stays null, and
            // CrewNotificationService keeps its constructor value.
            if (globalSettings != null)
            {
                // IsNullOrWhiteSpace treats null, empty and spaces-only the same. For example, a
                // SeafarerNotificationEndPoint of three spaces leaves the existing notification
                // client in place.
                if (!string.IsNullOrWhiteSpace(globalSettings.SeafarerNotificationEndPoint))
                {
                    // Replaces any earlier instance. Code that cached the previous
                    // CrewNotificationService reference keeps using the old object, while later
                    // reads of the property get this one.
                    _crewNotificationService = new CrewNotificationService(loggerService, securityService, globalSettings.SeafarerNotificationEndPoint);
                }

                // Checked independently of the notification endpoint. For example, a valid
                // SeafarerNotificationEndPoint with a blank CrewFly2cApiUrl builds only the
                // notification client and leaves CrewFly2cService null.
                if (!string.IsNullOrWhiteSpace(globalSettings.CrewFly2cApiUrl))
                {
                    // The only assignment of _crewFly2cService anywhere in this class.
                    _crewFly2cService = new CrewFly2cService(loggerService, securityService, globalSettings.CrewFly2cApiUrl);
                }
            }
        }

        /// <summary>
        /// Returns the same instance as PurchasingDataserviceAPI.
        /// </summary>
        public IPurchasingServiceCoreAPI PurchaseServiceAPI => _purchashingDataserviceAPI;

        /// <summary>
        /// Also returns the same PurchasingServiceCoreAPI object as PurchasingDataserviceAPI and
        /// PurchaseServiceAPI. All three names reach one client.
        /// </summary>
        public IPurchasingServiceCoreAPI ShoreSister => _purchashingDataserviceAPI;
    }
}
