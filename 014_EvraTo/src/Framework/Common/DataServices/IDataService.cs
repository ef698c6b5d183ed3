/*
 * Declares the single aggregate that callers use to reach the backend clients. It is a flat set of
 * get-only properties, one per client, plus one method, GetAdditionalAPI. Because every property
 * is read-only, this contract lets callers obtain clients but never replace them. Several
 * properties share a type: ISSSharedAPI appears twice, ISSMarineCrewOnboardAPI twice and
 * IPurchasingServiceCoreAPI three times. The same interface is therefore reachable under more than
 * one name, and the contract does not say whether those names return the same instance.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices
{
    /// <summary>
    /// Interface to the DataService
    /// </summary>
    public interface IDataService
    {
        /// <summary>
        /// Gets the Accounting Data Service
        /// </summary>
        IDataServiceAccounting Accounting { get; }

        /// <summary>
        /// Gets the vessel reporting tool
        /// </summary>
        IVesselReportingServiceCoreAPI VesselReporting { get; }

        /// <summary>
        /// Gets the Security DataService
        /// </summary>
        ISecurityDataService SecurityDataService { get; }

        /// <summary>
        /// Gets the Document DataService
        /// </summary>
        IDocumentService DocumentService { get; }
       
        /// <summary>
        /// Properties without a summary are described only by their type, and a property's name and
        /// its type can differ, as with CrewingDataserviceAPI, which is typed
        /// ICrewingServiceCoreAPI.
        /// </summary>
        IReplicationServiceCoreAPI ReplicationCoreAPI { get; }
        IOfficeUpdaterServiceCoreAPI OfficeUpdaterCoreAPI { get; }
       
        /// <summary>
        /// Unlike its neighbours, this property name starts in lower case, so callers must write
        /// vesselUpdaterCoreAPI exactly as spelled, because C# member lookup is case-sensitive.
        /// </summary>
        IVesselUpdaterServiceCoreAPI vesselUpdaterCoreAPI { get; }
        ISuperintendentDashboardService SuperintendentDashboardService { get; }
        IHSEQManagerDashboardService HSEQManagerDashboardService { get; }
        IShipsureMaintainerService ShipsureMaintainerService { get; }
        /// <summary>
        /// These two sit beside separate CoreAPI clients for the same areas
        /// (PurchasingDataserviceAPI and CrewingDataserviceAPI), so each area is reachable through
        /// more than one interface type with its own set of members.
        /// </summary>
        ISSVesselPurchasingAPI SSVesselPurchasingAPI { get; }
        ISSCrewingAPI SSCrewingAPI { get; }
       
        ICrewingServiceCoreAPI CrewingDataserviceAPI { get; }
        /// <summary>
        /// SSSharedAPI and SharedViewDataserviceAPI below share the type ISSSharedAPI and therefore
        /// expose the same members. Nothing here requires them to be one instance.
        /// </summary>
        ISSSharedAPI SSSharedAPI { get; }

        /// <summary>
        /// The shared API as the views ask it for the user's control permissions.
        /// </summary>
        ISSSharedAPI SharedViewDataserviceAPI { get; }
        ISSMarineAPI SSMarineAPI { get; }
        IProcurementServiceAPI ProcurementServiceAPI { get; }
        IAccountsServiceAPI AccountServiceAPI { get; }
        IVesselServiceAPI VesselServiceAPI { get; }
       
        /// <summary>
        /// Vessel clients come in several interface types: IVesselServiceAPI above,
        /// IVesselServiceCoreAPI here, and IVesselServiceOMNI and IVesselAPI further down. Choosing
        /// a property fixes which interface's members the caller can use.
        /// </summary>
        IVesselServiceCoreAPI VesselServiceCoreAPI { get; }
        ISSFinanceAPI SSFinanceAPI { get; }
        ISSSentinelAPI SSSentinelAPI { get; }
        ISSMarinePMSBuilderAPI SSMarinePMSBuilderAPI { get; }
        ISSEntityPurchasingAPI SSEntityPurchasingAPI { get; }
        IGrossPayrollServiceCoreAPI GrossPayrollServiceCoreAPI { get; }
        IAccountsServiceCoreAPI AccountsServiceCoreAPI { get; }
        /// <summary>
        /// The name SolmeLixDocumentServiceAPI differs from its type IVGroupDocumentServiceAPI, so
        /// look up the type, not the property name, to find the members it offers.
        /// </summary>
        IVGroupDocumentServiceAPI SolmeLixDocumentServiceAPI { get; }
        IVesselRoutingService RoutingForVesselService { get; }
        IVesselGeolocationService VesselGeolocationService { get; }
        IAnalysisService AnalysisService { get; } 
        ITechnicalManagerDashboardService TechnicalManagerDashboardService { get; }
        ISSTechnicalManagerDashboardService SSTechnicalManagerDashboardService { get; }
        IFinanceDashboardService FinanceDashboardService { get; }
        ICrewComplianceService CrewCompliance { get; }
        IVesselJSAServiceCoreAPI VesselJSAService { get; }
        IVesselDrillAndCampaignServiceCoreAPI VesselDrillAndCampaignServiceCoreAPI { get; }
        IVesselEUMRVServiceCoreAPI VesselEUMRVService { get; }
        IVesselHazoccServiceCoreAPI VesselHazoccService { get; }
        IVesselOnboardCrewServiceCoreAPI VesselOnboardCrewService { get; }
        IVesselSEEMPServiceCoreAPI VesselSEEMPService { get; }
        IVesselWeeklyServiceCoreAPI VesselWeeklyMinuteService { get; }
        IVesselHDMServiceCoreAPI VesselHDMService { get; }
        IMaintainerServiceCoreAPI MaintainerService { get; }

        PortPlanningServiceCoreAPI PortPlanningService { get; }
        IOfficeInspectionServiceCoreAPI OfficeInspectionService { get; }
        IVesselMOCServiceCoreAPI VesselMOCServiceCoreAPI { get; }
        IPMSLibraryServiceCoreAPI PMSLibraryService { get; }
        IVesselENVMANServiceCoreAPI VesselEnvManService { get; }
        IDryDockServiceAPI DrydockServiceAPI { get; }
        IVesselPMSServiceCoreAPI VesselPMSService { get; }
        IOfficeMOCServiceCoreAPI OfficeMOCServiceCoreAPI { get; }
        ICrewNotificationService CrewNotificationService { get; }
        ICrewFly2cService CrewFly2cService { get; }
        ICrewExpensesService CrewExpensesService { get; }
        IChatNotificationService ChatNotificationService { get; }
        ICrewHOBService CrewHOBService { get; }
        ISSVLoyaltyAPI SSVLoyaltyAPI { get; }
        ISSMarineDocumentAPI SSMarineDocumentAPI { get; }
        ISSMarineWorkAndRestAPI SSMarineWorkAndRestAPI { get; }
        /// <summary>
        /// The property is named CrewShipmoneyAPI but typed ICrewShipmoneyService, which is one
        /// more case where the name and the type follow different patterns.
        /// </summary>
        ICrewShipmoneyService CrewShipmoneyAPI { get; }
        ISSDefectManagerAPI SSDefectManagerAPI { get; }
        ISSWorkPlanningAPI SSWorkPlanningAPI { get; }
        /// <summary>
        /// CrewOnboardAPI shares its type with AppraisalService further down, so appraisal calls
        /// and onboard-crew calls go through the same interface members.
        /// </summary>
        ISSMarineCrewOnboardAPI CrewOnboardAPI { get; }
        ISSMarinePMSOrdersAPI SSMarinePMSOrdersAPI { get; }
        ISSCertificateManagerAPI SSCertificateManagerAPI { get; }
        ISSVesselInspectionManagerAPI SSVesselInspectionManagerAPI { get; }
        ISSMarineVesselDashboardAPI SSMarineVesselDashboardAPI { get; }
        ISSInsuranceClaimAPI SSInsuranceClaimAPI { get; }
        ISSDrillCampaignMaintainerAPI SSDrillCampaignMaintainerAPI { get; }
        ISSMarineMOCAPI SSMarineMOCAPI { get; }
        ISSMarineVoyageReportingAPI SSMarineVoyageReportingAPI { get; }
        ISSMarinePMSInventoryAPI SSMarinePMSInventoryAPI { get; }
    
        ITicketingAPI TicketingAPI { get; }
        ISSMarinePMSJobAPI SSMarinePMSJobAPI { get; }
        ISSMarineWorkBasketAPI SSMarineWorkBasketAPI { get; }
        ISSMarineMaintainerAPI SSMarineMaintainerAPI { get; }
        IClassSocietyIntegration ClassSocietyIntegration { get; }
        IFundRequestAPI FundRequestAPI { get; }
        IAccountLedgerAPI AccountLedgerAPI { get; }
        IVChatServiceAPI VChatServiceAPI { get; }
        IVesselServiceOMNI VesselServiceOMNI { get; }
        IInvoiceServiceOMNI InvoiceServiceOMNI { get; }
        IItemsAPI ItemsAPI { get; }
        ICrewTravelAPI CrewTravelAPI { get; }
        ICrewPlanningAPI CrewPlanningAPI { get; }
        ICrewAPI CrewAPI { get; }
        ICrewPayrollAPI CrewPayrollAPI { get; }
        ICompanyAPI CompanyAPI { get; }
        INationalityAPI NationalityAPI { get; }
        IVesselAPI VesselAPI { get; }
        IPortAPI PortAPI { get; }
        ISSMarineVesselPerformanceAPI SSMarineVesselPerformanceAPI { get; }
        IInvoiceAPI InvoiceAPI { get; }
        IVSecurityAPI VSecurityAPI { get; }
        IVVoyageAPI VVoyageAPI { get; }
        IAccountServiceOMNI AccountServiceOMNI { get; }
        IOmniAPI OmniServiceApi { get; }
        ICrewPoolAPI CrewPoolAPI { get; }
        /// <summary>
        /// CrewComplianceAPI is typed ICrewComplianceAPI, a different interface from the
        /// ICrewComplianceService behind the CrewCompliance property, so the two are not
        /// interchangeable.
        /// </summary>
        ICrewComplianceAPI CrewComplianceAPI { get; }
        IComplianceAPI ComplianceAPI { get; }
        IGlobalSettingAPI GlobalSettingAPI { get; }
        IWorkOrderAPI WorkOrderAPI { get; }
        /// <summary>
        /// Exposes the four chart lookups, each taking a request plus a CancellationToken. This is
        /// separate from the Accounting property, which exposes IDataServiceAccounting instead.
        /// </summary>
        IAccountingChartAPI AccountingChartAPI { get; }
        IPurchaseOrderAPI PurchaseOrderAPI { get; }
        /// <summary>
        /// PurchaseOrderAPI and PurchaseOrderOmniAPI use distinct interfaces, so purchase-order
        /// callers must choose a property by the members they need.
        /// </summary>
        IPurchaseOrderOMNIAPI PurchaseOrderOmniAPI { get; }
        ISSDocumentManagerAPI DocumentManagerAPI { get; }
        ISSMarinePMSComponentAPI PMSComponentAPI { get; }
        IVDocumentAPI VDocumentAPI { get; }
        IJSReportManagementAPI JSReportManagementAPI { get; }
        IVNotificationAPI VNotificationAPI { get; }

        /// <summary>
        /// This is the only member that takes arguments: a logger, a security service and
        /// GlobalSettings. It returns nothing, so whatever it prepares is not handed back to the
        /// caller directly.
        /// </summary>
        void GetAdditionalAPI(ILoggerService loggerService, ISecurityService securityService,
                                Model.SharedAPI.GlobalSettings globalSettings);

        IInsuranceAPI InsuranceAPI { get; }
        ICrewAttendanceAPI CrewAttendanceAPI { get; }
        ISSMarineDaughterCraftAPI SSMarineDaughterCraftAPI { get; }
        ISSMarineInspectionManagerAPI InspectionManagerAPI { get; }
        IMocAPI MocAPI { get; }
        ISSMarketplaceAPI SSMarketplaceAPI { get; }
        IVSSSecurityAPI VSSSecurityAPI { get; }
        /// <summary>
        /// Security is spread across SecurityDataService, VSecurityAPI, VSSSecurityAPI and this
        /// OMNI variant, each typed by its own interface.
        /// </summary>
        IVSSSecurityAPIOMNI VSSSecurityAPIOMNI { get; }
        IVHelpAPI  VHelpAPI { get; }
        ISSCatalogueAPI SSCatalogueAPI { get; }
        IVUtilitiesAPI VUtilitiesAPI { get; }
        ICrewingServiceWestCoreAPI CrewingWestDataserviceAPI { get; }
        ISSHotelDefectManagerAPI SSHotelDefectManagerAPI { get; }
      
        /// <summary>
        /// This is the first of three properties typed IPurchasingServiceCoreAPI;
        /// PurchaseServiceAPI and ShoreSister at the end are the other two.
        /// </summary>
        IPurchasingServiceCoreAPI PurchasingDataserviceAPI { get; }
        IItemsServiceOMNI ItemsServiceOMNI { get; }
        IFleetAPI FleetAPI { get; }
        IVTaskAPI VTaskAPI { get; }
        IReportMaintainerServiceCoreAPI ReportMaintainerService { get; }
        IVCompanyAPI VCompanyAPI { get; }
        IVFormsAPI VFormsAPI { get; }
        /// <summary>
        /// AccountLedgerOMNI and AccountLedgerAPI use different interfaces, so ledger callers pick
        /// one by the members they need.
        /// </summary>
        IAccountLedgerOMNI AccountLedgerOMNI { get; }
        IDocumentManagerCoreAPI DocumentManagerCoreAPI { get; }
        IVLibraryAPI VLibraryAPI { get; }
        IVLinkServiceAPI VLinkServiceAPI { get; }
        ISSShipsureBI SSShipsureBI { get; }
        ISalesOrderServiceCoreAPI SalesOrderServiceCoreAPI { get; }
        IVoyageCoreAPI VoyageCoreAPI { get; }
        IDocumentProcessingClient DocumentProcessingClient { get; }
        IEformVesselServiceCoreAPI EformVesselServiceCoreAPI { get; }
        IVesselTokenAPI VesselTokenAPI { get; }

        /// <summary>
        /// Appraisal details, served by the onboard crew API.
        /// </summary>
        ISSMarineCrewOnboardAPI AppraisalService { get; }

        /// <summary>
        /// The purchasing service, as the buyers overview's manager widgets reach it.
        /// </summary>
        IPurchasingServiceCoreAPI PurchaseServiceAPI { get; }

        /// <summary>
        /// ShoreSister has no summary and is told apart from PurchasingDataserviceAPI and
        /// PurchaseServiceAPI only by its name, since all three share IPurchasingServiceCoreAPI.
        /// </summary>
        IPurchasingServiceCoreAPI ShoreSister { get; }
    }
}
