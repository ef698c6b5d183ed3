using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.EnvironmentalManagement.Map;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using EvraTo.Framework.Common.DataServiceContracts.EnvironmentalManagement;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.VesselENVMAN;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Contract for reading and saving environmental logbook records. Every member is asynchronous
    /// and takes a CancellationToken, so an implementation should pass that token on to the calls
    /// it makes. Adding, removing or renaming a member breaks every class that implements this
    /// interface, so changes have to be made there at the same time.
    /// </summary>
    public interface IVesselENVMANServiceCoreAPI
    {
        /// <summary>
        /// Get Environmental Logbook Lock Date
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<EnvironmentalLogbookDetail> GetEnvironmentalLogbookLockDate(EnvironmentalLogbookDetail request, CancellationToken token);

        /// <summary>
        /// Validate for Updating Logbook Sign Off 
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<bool> ValidateLogbookSignOffVerification(LogbookSignOffVerificationRequest request, CancellationToken token);

        /// <summary>
        /// Get Environment Logbook Discharge Event
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<List<EnvironmentLogbookDischargeEvent>> GetEnvironmentLogbookDischargeEvent(EnvironmentLogbookDischargeEventRequest request, CancellationToken token);

        /// <summary>
        /// Get Environmental Logbook Documents for any logbook type
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<List<EnvironmentLogbookDocumentResponse>> GetEnvironmentLogbookDocuments(EnvironmentLogbookDocumentRequest request, CancellationToken token);

        /// <summary>
        /// get logbook distance rule details .
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<LogbookDistanceRuleResponse>> GetLogbookDistanceRuleDetail(LogbookDistanceRuleRequest request, CancellationToken token);

        /// <summary>
        /// Gets Unique serial number search
        /// </summary>
        /// <param name="vesselId">vesselId</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<List<string>> GetUniqueSerialNumberSearch(string vesselId, CancellationToken token);

        /// <summary>
        /// Get Environment Logbook Statistics
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<List<EnvironmentLogbookStatisticResponse>> GetEnvironmentLogbookStatistics(EnvironmentLogbookStatisticRequest request, CancellationToken token);

        /// <summary>
        /// Get Environment Minimum Open Event Date 
        /// </summary>
        /// <param name="request">request</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<EnvironmentalLogbookDetail> GetEnvironmentMinimumOpenEventDate(EnvironmentalLogbookDetail request, CancellationToken token);
		/// <summary>
        /// Gets the inventory location detail of the current vessel by order line id
        /// </summary>
        /// <param name="orderLineId">orderLineId</param>
        /// <param name="token">token for cancellation</param>
        /// <returns></returns>
        Task<List<VesselInventoryLocation>> GetOrderLineInventoryLocationDetail(string orderLineId, CancellationToken token);
        /// <summary>
        /// get Failure Of Monitoring Control Detail Request .
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<FailureOfMonitoringControlDetail> GetFailureOfMonitoringControlDetail(string enhId, CancellationToken token);

        /// <summary>
        /// save failure Of Monitoring Control Detail Request .
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<FailureOfMonitoringControlDetail>> SaveFailureOfMonitoringControlDetail(FailureOfMonitoringControlDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// get weekly rob report from vessel
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VoyageWeeklyROBReportDetail> GetVoyageWeeklyROBReportDetail(string enhId, CancellationToken token);

        /// <summary>
        /// save Voyage Weekly ROB Report header
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<VoyageWeeklyROBReportDetail>> SaveVoyageWeeklyROBReportDetail(VoyageWeeklyROBReportDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Waste ROB Tank Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<WasteROBTankDetailResponse>> GetWasteROBTankDetail(WasteROBTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Previous Weekly ROB Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VoyageWeeklyROBReportDetail> GetPreviousWeeklyROBDetail(WasteROBTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Validate Discharge Event Type
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DateTime?> ValidateDischargeEventType(WasteROBTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Failure Event Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<FailureEventDetail>> GetFailureEventDetail(FailureEventDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Environment ORB Part A Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentORBPartALogbookReportResponse>> GetEnvironmentORBPartALogbookReport(EnvironmentORBPartALogbookReportRequest request, CancellationToken token);

        /// <summary>
        /// Check Service Exists Against Failur
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        [Obsolete]
        Task<DateTime?> CheckServiceExistsAgainstFailure(WasteROBTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Environmental Manager Attribute Lookup
        /// </summary>
        /// <param name="lookupCodes"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentalManagerAttributeLookup>> GetEnvironmentalManagerAttributeLookup(List<EnvironmentAttributeLookup> lookupCodes, CancellationToken token);

        /// <summary>
        /// Get Ballast Tank Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<BallastTankDetailResponse>> GetBallastTankDetail(BallastTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Save Ballasting Cleaning Fuel Tank Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<BallastingCleaningFuelTankDetail>> SaveBallastingCleaningFuelTankDetail(BallastingCleaningFuelTankDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Ballasting Cleaning Fuel Tank Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<BallastingCleaningFuelTankDetail> GetBallastingCleaningFuelTankDetail(GetBallastingCleaningFuelTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Save Discharge of Dirty Ballast
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<DischargeOfDirtyBallastDetail>> SaveDischargeOfDirtyBallast(DischargeOfDirtyBallastDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Discharge of Dirty Ballast
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DischargeOfDirtyBallastDetail> GetDischargeOfDirtyBallast(string enhId, CancellationToken token);

        /// <summary>
        /// Save Additional Operational General Remark
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<AdditionalOperationalGeneralRemarkDetail>> SaveAdditionalOperationalGeneralRemark(AdditionalOperationalGeneralRemarkDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Additional Operational General Remark
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<AdditionalOperationalGeneralRemarkDetail> GetAdditionalOperationalGeneralRemark(string enhId, CancellationToken token);

        /// <summary>
        /// Get Vessel OWS Value 
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<decimal?> GetVesselOWSValue(string vesselId, CancellationToken token);

        /// <summary>
        /// Get Attributes by Item Code Id
        /// </summary>
        /// <param name="identifier"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetAttributesByItemCodeId(string identifier, CancellationToken token);

        /// <summary>
        /// Returns last weekly reported date of the given jobitemid/lookup type/mecomponent id. 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DateTime?> GetLastWeeklyEventReportedDate(WasteROBTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Approve Environmental ORB Part A Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ApproveEnvironmentalORBPartALogbook(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Sign Off Environmental ORB Part A Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SignOffEnvironmentalORBPartALogbook(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Reopen Environment ORB Part A Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ReopenEnvLogbookORBPartA(EnvironmentORBPartALogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Approve Environmental Garbage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ApproveEnvironmentalGarbageLogbook(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Environment Garbage Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentGarbageLogbookResponse>> GetEnvironmentGarbageLogbookReport(EnvironmentGarbageLogbookRequest request, CancellationToken token);

        /// <summary>
        /// Sign Off Environmental Garbage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SignOffEnvironmentalGarbageLogbook(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Reopen Environment Garbage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ReopenEnvLogbookGarbage(EnvironmentGarbageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
		/// GetODSEquipmentWorkOrderDetails
		/// </summary>
		/// <param name="request"></param>
		/// <param name="token"></param>
		/// <returns></returns>
		Task<List<ODSEquipmentWorkOrderResponse>> GetODSEquipmentWorkOrderDetails(ODSEquipmentWorkOrderRequest request, CancellationToken token);

        /// <summary>
		/// GetEquipmentContainingODSDetail
		/// </summary>
		/// <param name="request"></param>
		/// <param name="token"></param>
		/// <returns></returns>
		Task<List<EquipmentContainingODSDetailResponse>> GetEquipmentContainingODSDetail(EquipmentContainingODSDetailRequest request, CancellationToken token);

        /// <summary>
        /// Save Equipment Containing ODS Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<EquipmentContainingODSDetail>> SaveEquipmentContainingODSDetail(EquipmentContainingODSDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Equipment Containing ODS Info
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EquipmentContainingODSDetail> GetEquipmentContainingODSInfo(EquipmentContainingODSDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Equipment Containing ODS Detail By Vessel
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VesselEquipmentContainingODSDetail> GetEquipmentContainingODSDetailByVessel(string vesselId, CancellationToken token);

        /// <summary>
        /// CheckEquipmentAlreadyHasODS
        /// </summary>
        /// <param name="componentId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckEquipmentAlreadyHasODS(string componentId, CancellationToken token);

        /// <summary>
        /// Save ODS Gas Supply Log
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<ODSGasSupplyLogDetail>> SaveODSGasSupplyLogDetail(ODSGasSupplyLogDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get ODS Gas Supply Log
        /// </summary>
        /// <param name="enzId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ODSGasSupplyLogDetail> GetODSGasSupplyLogDetail(string enzId, CancellationToken token);

        /// <summary>
        /// GetSuppliedPartItemDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ODSGasSupplytoShipDetail> GetSuppliedPartItemDetail(ODSSupplyPartItemRequest request, CancellationToken token);

        /// <summary>
        /// CheckRequisitionMappedAgainstODSSupplyLog
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<bool> CheckRequisitionMappedAgainstODSSupplyLog(ODSSupplyPartItemRequest request, CancellationToken token);

        /// <summary>
        /// Save Equipment Maintenance Log Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<EquipmentMaintenanceLogDetail>> SaveEquipmentMaintenanceLogDetail(EquipmentMaintenanceLogDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Equipment Maintenance Log Detail
        /// </summary>
        /// <param name="enzId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EquipmentMaintenanceLogDetail> GetEquipmentMaintenanceLogDetail(string enzId, CancellationToken token);

        /// <summary>
        /// Save Equipment Recharge Repair Log Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<EquipmentRechargeRepairLogDetail>> SaveEquipmentRechargeRepairLogDetail(EquipmentRechargeRepairLogDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Equipment Recharge Repair Log Detail
        /// </summary>
        /// <param name="enzId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<EquipmentRechargeRepairLogDetail> GetEquipmentRechargeRepairLogDetail(string enzId, CancellationToken token);

        /// <summary>
        /// GetUniqueIdentifierSerialNumberDetailToLink
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<UniqueIdentifierSerialNumberDetail>> GetUniqueIdentifierSerialNumberDetailToLink(UniqueIdentifierSerialNumberDetailRequest request, CancellationToken token);

        /// <summary>
        /// Save Discharge To Atmosphere
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<DischargeToAtmosphereDetail>> SaveDischargeToAtmosphereDetail(DischargeToAtmosphereDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Discharge To Atmosphere
        /// </summary>
        /// <param name="enzId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DischargeToAtmosphereDetail> GetDischargeToAtmosphereDetail(string enzId, CancellationToken token);

        ///<summary>
        /// Call ASWAPI to fetch RENTEVIA Equipment image.
        /// </summary>
        /// <param name="request">HTTP request</param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ShipSureDocumentDownloadDetailResponse> GetRenteviaEquipmentImage(ShipSureDocumentDownloadRequest request, CancellationToken token);


        /// <summary>
        /// Call ASWAPI to save RENTEVIA Equipment image.
        /// </summary>
        /// <param name="request">HTTP request</param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ShipSureDocumentUploadResponse> SaveRenteviaEquipmenImage(ShipSureDocumentUploadDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Landed Inventory Detail For ODS
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<LandedInventoryItemForODSResponse>> GetLandedInventoryItemDetailForODS(LandedInventoryItemForODSRequest request, CancellationToken token);

        /// <summary>
        /// Save ODS Gas Landing Log
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<ODSGasLandingLogDetail>> SaveODSGasLandingLogDetail(ODSGasLandingLogDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get ODS Gas Landing Log
        /// </summary>
        /// <param name="enzId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ODSGasLandingLogDetail> GetODSGasLandingLogDetail(string enzId, CancellationToken token);

        /// <summary>
        /// GetMapLandedInventoryItemDetailForODS
        /// </summary>
        /// <param name="pagedRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<PagedResponse<List<LandedInventoryItemForODSResponse>>> GetMapLandedInventoryItemDetailForODS(CorePagedRequest<LandedInventoryItemForODSRequest> pagedRequest, CancellationToken token);

        /// <summary>
        /// Get Sea Waste Category
        /// </summary>
        /// <param name="isActive"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<SeaWasteCategoryResponse>> GetSeaWasteCategories(bool? isActive, CancellationToken token);

        /// <summary>
        /// Get Sea Ruleregion with Coordinates
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<SeaRuleRegionResponse>> GetSeaRuleRegionwithCoordinates(GetSeaRuleRegionwithCoordinatesRequest request, CancellationToken token);

        /// <summary>
        ///  Get Sea Nearest Coordinate with Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CoordinateDetailResponse>> GetNearestCoordinateDetails(NearestCoordinateDetailRequest request, CancellationToken token);


        /// <summary>
        /// Get Sea Waste Discharge Type
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<SeaWasteDischargeTypeResponse>> GetSeaWasteDischargeType(SeaWasteDischargeTypeRequest request, CancellationToken token);

        /// <summary>
        ///  Get Nearest Polygon Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<CoordinateDetailResponse>> GetNearestPolygonDetails(NearestCoordinateDetailRequest request, CancellationToken token);

        /// <summary>
        ///  Get env man attribute lookup labels for Map 
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<MapLabelResponse>> GetEnvManAttributeLookupLabels(CancellationToken token);

        /// <summary>
        /// Get Environment ODS Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentODSLogbookResponse>> GetEnvironmentODSLogbookReport(EnvironmentODSLogbookRequest request, CancellationToken token);

        /// <summary>
        /// Approve Environment ODS Logbook 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ApproveEnvironmentalODSLogbook(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Sign Off Environment ODS Logbook 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SignOffEnvironmentalODSLogbook(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Reopen Environment ODS Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ReopenEnvLogbookODS(EnvironmentODSLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Save Sewage Waste Water Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<SewageBlackGreyWaterDetail>> SaveSewageBlackGreyWaterDetail(SewageBlackGreyWaterDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Sewage Waste Water Detail
        /// </summary>
        /// <param name="ensId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<SewageBlackGreyWaterDetail> GetSewageBlackGreyWaterDetail(string ensId, CancellationToken token);

        /// <summary>
        /// get sewage tank details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<SewageTankDetailResponse>> GetSewageTankDetail(SewageTankDetailRequest request, CancellationToken token);

        /// <summary>
        /// Task for GET Sewage Treatment Plant Detail
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<VesselSpecificAttribute> GetSewageTreatmentPlantDetail(string vesselId, CancellationToken token);

        /// <summary>
        /// Get Environment Sewage Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentSewageLogbookResponse>> GetEnvironmentSewageLogbookReport(EnvironmentSewageLogbookRequest request, CancellationToken token);

        /// <summary>
        /// Approve Environment Sewage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ApproveEnvironmentalSewageLogbook(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Sign Off Environment Sewage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SignOffEnvironmentalSewageLogbook(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Reopen Environment Sewage Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ReopenEnvLogbookSewage(EnvironmentSewageLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Environment Overview Logbook Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<VesselDischargeDetailsResponse>> GetEnvironmentOverviewLogbookDetail(VesselDischargeDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get EnvMan Attachment Outstanding Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<VesselDischargeDetailsResponse>> GetEnvManAttachmentOutstandingDetail(VesselDischargeDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Environment Logbook Setup Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentLogbookSetupDetailResponse>> GetEnvironmentLogbookSetupDetail(EnvironmentLogbookSetupDetailRequest request, CancellationToken token);

        /// <summary>
        /// Save Environment Logbook Setup Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveEnvironmentLogbookSetupDetail(List<EnvironmentLogbookSetupDetailResponse> request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// GetEnvManAdditionalDetaillsMapping
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentAdditionalDetailEventMappingResponse>> GetEnvManAdditionalDetaillsMapping(EnvironmentAdditionalDetailEventMappingRequest request, CancellationToken token);

        /// <summary>
        /// Get Loading And Ballasting Template Details
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<LoadingAndBallastingDetailResponse> GetLoadingAndBallastingTemplateDetails(string sourceId, CancellationToken token);

        /// <summary>
        /// Save Loading And Ballasting Template Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<LoadingAndBallastingDetailResponse>> SaveLoadingAndBallastingTemplateDetails(LoadingAndBallastingDetailResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Waste Tank Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<WasteTankDetailsResponse>> GetWasteTankDetails(WasteTankDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Internal Transfer Template Details
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<InternalTransferViewDetailsResponse> GetInternalTransferTemplateDetails(string sourceId, CancellationToken token);

        /// <summary>
        /// Save Internal Transfer Template Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<InternalTransferViewDetailsResponse>> SaveInternalTransferTemplateDetails(InternalTransferViewDetailsResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// SaveBallastingDedicatedCleanBallastTankDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<BallastingDedicatedCleanBallastTankDetail>> SaveBallastingDedicatedCleanBallastTankDetail(BallastingDedicatedCleanBallastTankDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// GetBallastingDedicatedCleanBallastTankDetail
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<BallastingDedicatedCleanBallastTankDetail> GetBallastingDedicatedCleanBallastTankDetail(string enhId, CancellationToken token);

        /// <summary>
        /// Get Accidentally OilDischarge Template Details
        /// </summary>
        /// <param name="sourceId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<AccidentallyOilDischargeDetailsResponse> GetAccidentallyOilDischargeTemplateDetails(string sourceId, CancellationToken token);

        /// <summary>
        /// Save AccidentallyOilDischarge Template Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<AccidentallyOilDischargeDetailsResponse>> SaveAccidentallyOilDischargeTemplateDetails(AccidentallyOilDischargeDetailsResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// SaveAdditionalOperationalProcedureTemplateDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<AdditionalOperationalProcedureTemplateDetailsResponse>> SaveAdditionalOperationalProcedureTemplateDetails(AdditionalOperationalProcedureTemplateDetailsResponse request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// GetAdditionalOperationalProcedureTemplateDetails
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<AdditionalOperationalProcedureTemplateDetailsResponse> GetAdditionalOperationalProcedureTemplateDetails(string enhId, CancellationToken token);

        /// <summary>
        /// SaveCleaningTankAndDischargeBallastDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<CleaningTankAndDischargeBallastDetail>> SaveCleaningTankAndDischargeBallastDetail(CleaningTankAndDischargeBallastDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// GetCleaningTankAndDischargeBallastDetail
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<CleaningTankAndDischargeBallastDetail> GetCleaningTankAndDischargeBallastDetail(string enhId, CancellationToken token);

        /// <summary>
        /// GetDischargeBallastDedicatedCleanTankTemplateDetails
        /// </summary>
        /// <param name="enhId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<DischargeBallastDedicatedCleanTankDetail> GetDischargeBallastDedicatedCleanTankTemplateDetails(string enhId, CancellationToken token);

        /// <summary>
        /// SaveDischargeBallastDedicatedCleanTankTemplateDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<DischargeBallastDedicatedCleanTankDetail>> SaveDischargeBallastDedicatedCleanTankTemplateDetails(DischargeBallastDedicatedCleanTankDetail request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get EnvironmentORBPartB Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentORBPartBLogbookReportResponse>> GetEnvironmentORBPartBLogbookReport(EnvironmentORBPartBLogbookReportRequest request, CancellationToken token);

        /// <summary>
        /// Approve Environment ORB Part B Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ApproveEnvironmentalORBPartBLogbook(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Sign Off Environment ORB Part B Logbook 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SignOffEnvironmentalORBPartBLogbook(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Reopen Environment ORB Part B Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> ReopenEnvLogbookORBPartB(EnvironmentORBPartBLogbookDetailRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Environment logbook setup for office
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentOfficeLogbookSetupResponse>> GetEnvironmentOfficeLogbookSetupDetail(EnvironmentOfficeLogbookSetupRequest request, CancellationToken token);

        /// <summary>
        /// Save Environment logbook Detail For Office 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="refetchAfterSave"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> SaveEnvironmentOfficeLogbookSetup(List<EnvironmentOfficeLogbookSetupResponse> request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Get Vessel Environment Applicable Logbook
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentVesselApplicableLogbookDetail>> GetEnvironmentVesselApplicableLogbookDetail(EnvironmentVesselApplicableLogbookDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get External Document Implementation Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<ExternalDocumentImplementationDetail> GetExternalDocumentImplementationDetail(ExternalDocumentImplementationDetail request, CancellationToken token);

        /// <summary>
        /// Get EnvironmentWaterBallast Logbook Report
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvironmentORBPartBLogbookReportResponse>> GetEnvironmentWaterBallastLogbookReport(EnvironmentORBPartBLogbookReportRequest request, CancellationToken token);
        /// <summary>
        /// Get User Defined List Library of Environmental Detail Additional Question
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>> GetUserDefinedListLibrary(EnvmanAdditionalDetailsAnswerListLibraryRequest request, CancellationToken token);
        /// <summary>
        /// Saves the User Defined List of Environmental Detail Additional Question
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<UpdateResponse<EnvmanAdditionalDetailsAnswerListLibraryResponse>> SaveUserDefinedList(SaveEnvmanAdditionalDetailsAnswerListLibraryRequest request, CancellationToken token);
        /// <summary>
        /// Gets the user define list by id.
        /// </summary>
        /// <param name="listId">listId</param>
        /// <param name="token">token</param>
        /// <returns></returns>
        Task<EnvmanAdditionalDetailsAnswerListLibraryResponse> GetUserDefinedListById(string listId, CancellationToken token);
        /// <summary>
        /// Deletes the user defined list.
        /// </summary>
        /// <param name="listId">listId</param>
        /// <param name="token">token</param>
        /// <returns></returns>
        Task<UpdateResponse<bool>> DeleteUserDefinedList(string listId, CancellationToken token);

        /// <summary>
        /// Gets the user define list.
        /// </summary>
        /// <param name="listId">listId</param>
        /// <param name="token">token</param>
        /// <returns></returns>
        Task<List<EnvmanAdditionalDetailsAnswerListLibraryResponse>> GetUserDefinedListValues(string listId, CancellationToken token);
    }
}
