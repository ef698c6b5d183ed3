/*
 * Declares the asynchronous contract of the vessel data service as one partial interface spread
 * over many namespace blocks; C# merges the blocks into a single type, and one class must
 * implement every member of it. Each member returns a Task and takes a CancellationToken as its
 * last parameter. Reads take an id string, a request object or a CorePagedRequest<T>, and they
 * return an object, a List or a PagedResponse<List<T>>. Most writes return UpdateResponse<T>, and
 * many of them also take a refetchAfterSave flag just before the token. Usings and aliases apply
 * only to the block that declares them, so one short type name can bind to different types in
 * different blocks.
 */
using EvraTo.Contracts.Custom.DefectManager;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.EnvironmentalManagement;
    using EvraTo.DataServices.Shared.Contracts;
    using System.Management.Instrumentation;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.DataServices.Shared;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;
    using EvraTo.Contracts.Custom.VesselDashboard;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.Insurance;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.PcInventory;
    using EvraTo.Framework.Common.Model.EngineLogBook;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using VoyageReporting = EvraTo.Framework.Common.Model.Marine.VesselDashboard.VoyageReporting;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetReportedDefectWOForPreviewToSearchInspectionFindingDetail.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// The request type is written out with its namespace, so this member binds to the
        /// Model.VesselDetails request whatever the block's usings import; any implementing class
        /// must declare exactly that type.
        /// </summary>
        Task<PreviewReportedDefectWorkOrder> GetReportedDefectWOForPreview(EvraTo.Framework.Common.Model.VesselDetails.GetReportedDefectWOForPreviewRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same DefectReportWorkOrder type that CloseDefectWorkOrder and
        /// ReportDefectWorkOrder accept, so a caller can load a work order here, edit it and pass
        /// the same object to either write.
        /// </summary>
        Task<DefectReportWorkOrder> GetDefectReportWOForEdit(string dwoId, CancellationToken token);
        /// <summary>
        /// The result is UpdateResponse&lt;bool&gt;, not the saved work order, so even with
        /// refetchAfterSave set this signature hands back no refreshed DefectReportWorkOrder; a
        /// caller that needs the new state has to read it again with GetDefectReportWOForEdit.
        /// </summary>
        Task<UpdateResponse<bool>> CloseDefectWorkOrder(DefectReportWorkOrder item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// This read, GetDefectWORescheduleComment and UpdateRescheduleDefectWO all share
        /// RescheduleDefectWorkOrder, so an object from either read can go straight into the
        /// update.
        /// </summary>
        Task<RescheduleDefectWorkOrder> GetDefectWORescheduleForEdit(string dwoId, CancellationToken token);
        /// <summary>
        /// Keyed by a dorId where the call above takes a dwoId; both are plain strings, so passing
        /// one id in place of the other still type-checks and only the value decides what the
        /// service looks up.
        /// </summary>
        Task<RescheduleDefectWorkOrder> GetDefectWORescheduleComment(string dorId, CancellationToken token);
        /// <summary>
        /// Has the same parameter and return types as RescheduleDefectWorkOrder further down the
        /// interface, so only the member name picks between the two calls; a swap between them
        /// would not be caught by type checking.
        /// </summary>
        Task<UpdateResponse<RescheduleDefectWorkOrder>> UpdateRescheduleDefectWO(RescheduleDefectWorkOrder item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns every action for a claim as a list; GetActionByActionIdandClaimId later in the
        /// interface returns one InsuranceClaimActions and needs both ids in its request.
        /// </summary>
        Task<List<InsuranceClaimActions>> GetAllActionsByClaimId(string claimId, CancellationToken token);
        /// <summary>
        /// The string parameter is named actionId while the result is an InsuranceClaim;
        /// GetInsuranceClaimById further down has the same parameter and return types, with its
        /// parameter named Id.
        /// </summary>
        Task<InsuranceClaim> GetInsuranceClaimByIdForEdit(string actionId, CancellationToken token);
        /// <summary>
        /// Unlike most saves in this interface it takes no refetchAfterSave flag;
        /// GetVesselConfigurationDetailsByVesselId returns the same VesselConfigurationDetails
        /// type, which gives the read half of the round trip.
        /// </summary>
        Task<UpdateResponse<VesselConfigurationDetails>> SaveVesselConfigurationDetails(VesselConfigurationDetails vesselConfigurationDetails, CancellationToken token);
        /// <summary>
        /// SaveNoonReportDetails later in the interface accepts and returns this same
        /// NoonReportDetails type, so a caller can read the report here and save the edited object
        /// there.
        /// </summary>
        Task<NoonReportDetails> GetNoonReportDetails(GetNoonReportDetailsRequest request, CancellationToken token);
        /// <summary>
        /// The PcInventoryRequest filter travels inside CorePagedRequest, and each page holds
        /// PcInventorySummary rows rather than PcInventoryDetails; opening one row in full takes a
        /// separate call to GetPcInventoryDetails or GetPcInventoryDetailByPciId.
        /// </summary>
        Task<PagedResponse<List<PcInventorySummary>>> GetPCInventoryListByVesselsPaged(CorePagedRequest<PcInventoryRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// This read and GetPcInventoryDetailByPciId both return PcInventoryDetails but take
        /// different request types, so either can feed SavePcInventoryDetails.
        /// </summary>
        Task<PcInventoryDetails> GetPcInventoryDetails(GetPcInventoryDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Accepts and returns PcInventoryDetails wrapped in UpdateResponse; refetchAfterSave has
        /// no default, so every caller has to choose a value.
        /// </summary>
        Task<UpdateResponse<PcInventoryDetails>> SavePcInventoryDetails(PcInventoryDetails pcInventoryDetails, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns the same PcInventoryDetails as GetPcInventoryDetails; only the request type
        /// differs, which lets the compiler pick the member from the argument passed.
        /// </summary>
        Task<PcInventoryDetails> GetPcInventoryDetailByPciId(GetPcInventoryDetailByPciIdRequest request, CancellationToken token);
        /// <summary>
        /// Deletes by the bare pciId string, while GetPcInventoryDetailByPciId takes that id inside
        /// a request object, so the two calls cannot share one argument value directly.
        /// </summary>
        Task<UpdateResponse<bool>> DeletePcInventoryById(string pciId, CancellationToken token);
        /// <summary>
        /// Returns the portfolio as a single string; GetVesselClientPortfolioByCOY later in the
        /// interface returns a VesselClientPortfolioDetail object, keyed by a company id rather
        /// than a management id.
        /// </summary>
        Task<string> GetVesselClientPortfolio(string vesselManagementId, CancellationToken token);
        Task<List<AutoLogSeaPassage>> GetAutoLogSeaPassages(GetAutoLogSeaPassagesRequest request, CancellationToken token);
        /// <summary>
        /// Declared as IEnumerable while GetELBTabSetupList returns a List of the same element type
        /// for the same vesselId; callers that need indexing or Count should use the List form or
        /// materialise this result.
        /// </summary>
        Task<IEnumerable<EngineLogBookVesselSetupResponse>> GetEngineLogBookSetupDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// A List of EngineLogBookVesselSetupResponse can be passed back to SaveEngineLogBookSetup
        /// unchanged, since that save accepts any IEnumerable of the same element.
        /// </summary>
        Task<List<EngineLogBookVesselSetupResponse>> GetELBTabSetupList(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns SearchComponentsResponse, the element type that GetComponentsSearch also pages.
        /// </summary>
        Task<List<SearchComponentsResponse>> GetVesselEquipmentListByPgrId(GetVesselEquipmentListByPgrIdRequest request, CancellationToken token);
        /// <summary>
        /// Reports success only as a bool; unlike the UpdateResponse saves, its type carries no
        /// messages or returned data.
        /// </summary>
        Task<bool> SaveEngineLogBookSetup(IEnumerable<EngineLogBookVesselSetupResponse> engineLogBookSetupCollection, CancellationToken token);
        /// <summary>
        /// Keyed by an enhId, as GetCargoWasteDetail is; SaveMachineryWasteDetail accepts and
        /// returns the MachineryDischargeDetail read here.
        /// </summary>
        Task<MachineryDischargeDetail> GetMachineryWasteDetail(string enhId, CancellationToken token);
        Task<DischargeTankSummaryResponse> GetDischargeTankSummary(DischargeTankSummaryRequest request, CancellationToken token);
        Task<VesselVoyageResponse> GetVoyageDetailsForHeader(VesselVoyageRequest request, CancellationToken token);
        /// <summary>
        /// Returns rights as plain strings, in the same shape as GetVIRControlRights and
        /// GetVoyageReportingControlRights, so callers check membership by string comparison.
        /// </summary>
        Task<List<string>> GetEnvManagerControlRights(GetEnvManagerControlRightsRequest request, CancellationToken token);
        /// <summary>
        /// Wraps VesselDischargeDetailsRequest for paging; GetWasteCount takes the same request
        /// type unwrapped, so one filter object can drive both the page and the count.
        /// </summary>
        Task<PagedResponse<List<VesselDischargeDetailsResponse>>> GetVesselDischargeDetailsPaged(CorePagedRequest<VesselDischargeDetailsRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes the filter unwrapped, with no paging, and returns one WasteCountResponse for it.
        /// </summary>
        Task<WasteCountResponse> GetWasteCount(VesselDischargeDetailsRequest request, CancellationToken token);
        /// <summary>
        /// VoyageReporting in the return type is the alias declared at the top of this block for
        /// the Model.Marine.VesselDashboard type of that name; outside this block the same short
        /// name would bind to something else.
        /// </summary>
        Task<VoyageReporting> GetVesselVoyageDetailByDate(EvraTo.Framework.Common.Model.VesselDetails.GetVesselVoyageDetailByDateRequest request, CancellationToken token);
        /// <summary>
        /// The request type is written out with its namespace, so the binding does not depend on
        /// which usings this block imports.
        /// </summary>
        Task<List<OilItems>> GetOilItemSubCode(EvraTo.Framework.Common.Model.VesselDetails.GetOilItemSubCodeRequest request, CancellationToken token);
        /// <summary>
        /// The discharge type is passed as an enum value, so a caller can only send a defined
        /// WorkFlowFunctionalityEnum member or a cast integer.
        /// </summary>
        Task<bool> CheckIsDischargeAutoApproval(WorkFlowFunctionalityEnum dischargeType, CancellationToken token);
        /// <summary>
        /// One of three status-changing calls for waste discharges, next to
        /// ChangeWasteDischargeStatus and ApproveWasteDischarge, and each takes its own request
        /// type.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteWasteDischargeRecord(DeleteWasteDischargeRecordRequest request, CancellationToken token);
        Task<List<EnvironmentLogResponse>> GetEnvironmentAuditLogs(EnvironmentLogRequest request, CancellationToken token);
        Task<List<VesDischargeTankDetail>> GetVesselDischargeTanks(GetVesselDischargeTanksRequest request, CancellationToken token);
        Task<List<MachineryWasteTypeResponse>> GetMachineryWasteType(MachineryWasteTypeRequest request, CancellationToken token);
        /// <summary>
        /// The flag here is named refetch rather than refetchAfterSave but sits in the same
        /// position; GetPortInadequacyDetail returns the same PortInadequacies type for an enpId.
        /// </summary>
        Task<UpdateResponse<PortInadequacies>> SavePortInadequaciesDetails(PortInadequacies dto, bool refetch, CancellationToken token);
        /// <summary>
        /// The RENTEVIA filter is wrapped in CorePagedRequest, and each page holds
        /// RENTEVIADetailResponse; GetRENTEVIADetailById returns that same response type for one
        /// record.
        /// </summary>
        Task<PagedResponse<List<RENTEVIADetailResponse>>> GetRENTEVIADetailsPaged(CorePagedRequest<RENTEVIADetailRequest> pageRequest, CancellationToken token);
        Task<List<RenteviaTankCapacityDetail>> GetRenteviaTankCapacityDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns a RENTEVIADetail, a different type from the VoyageReporting returned by the
        /// similarly named GetVesselVoyageDetailByDate above.
        /// </summary>
        Task<RENTEVIADetail> GetVoyageDetailByDate(GetVoyageDetailByDateRequest request, CancellationToken token);
        /// <summary>
        /// Takes a whole RENTEVIADetail as input and returns RENTEVIAEquipmentDetail rows, the
        /// element type that GetRENTEVIAEquimentDetail reads and AddRENTEVIAEquipmentDetail saves.
        /// </summary>
        Task<List<RENTEVIAEquipmentDetail>> CalculateChangeOverHour(RENTEVIADetail request, CancellationToken token);
        /// <summary>
        /// Accepts the same RENTEVIADetail type that GetVoyageDetailByDate and
        /// GetChangeOverHoursDetail return, and answers with a string inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<string>> SaveChangeOverHoursDetail(RENTEVIADetail changeOverDetail, CancellationToken token);
        /// <summary>
        /// Saves one stage-wise change-over record, and like SaveChangeOverHoursDetail it answers
        /// with a string inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<string>> SaveStageWiseChangeOverDetail(RENTEVIAChangeOverDetail renteviaChangeOverDetail, CancellationToken token);
        Task<List<RENTEVIAFuelChangeOver>> GetRENTEVIAFuelChangeOverDetail(GetRENTEVIAFuelChangeOverDetailRequest request, CancellationToken token);
        /// <summary>
        /// Deletes by edlId, the same kind of key GetRenteviaStageCoordinates takes.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteRENTEVIA(string edlId, CancellationToken token);
        /// <summary>
        /// The entry audit log is keyed by a RENTEVIA detail id while RenteviaSetupAuditLog below
        /// is keyed by vesselId, yet both return RenteviaAuditLogResponse rows.
        /// </summary>
        Task<List<RenteviaAuditLogResponse>> RenteviaEntryAuditLog(string renteviaDetailId, CancellationToken token);
        Task<List<RenteviaAuditLogResponse>> RenteviaSetupAuditLog(string vesselId, CancellationToken token);
        /// <summary>
        /// The method name is spelled GetRENTEVIAEquimentDetail, and implementers and callers must
        /// use that exact spelling.
        /// </summary>
        Task<List<RENTEVIAEquipmentDetail>> GetRENTEVIAEquimentDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes the list of equipment rows and returns the list inside UpdateResponse, with no
        /// refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<List<RENTEVIAEquipmentDetail>>> AddRENTEVIAEquipmentDetail(List<RENTEVIAEquipmentDetail> request ,CancellationToken token);
        Task<RENTEVIADetailResponse> GetRENTEVIADetailById(string renteviaDetailId, CancellationToken token);
        /// <summary>
        /// Returns a RENTEVIADetail keyed by RENTEVIA detail id, unlike GetRENTEVIADetailById,
        /// which returns the RENTEVIADetailResponse row type for the same kind of id.
        /// </summary>
        Task<RENTEVIADetail> GetTankTypeByRENTEVIADetailId(string renteviaDetailId, CancellationToken token);
        Task<List<AdvancedNotificationsResponse>> GetAdvancedNotificationRecords(AdvancedNotificationsRequest request, CancellationToken token);
        /// <summary>
        /// Paged form of the linked-claims lookup; GetLinkedInsuranceClaims further down is
        /// unpaged, takes a LinkedModuleDetailRequest and returns LinkedInsuranceClaimsResponse
        /// instead.
        /// </summary>
        Task<PagedResponse<List<LinkedInsuranceClaimResponse>>> GetLinkedInsuranceClaimsPaged(CorePagedRequest<LinkedInsuranceClaimRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// The job filter is wrapped in CorePagedRequest, and each page holds DefectAdditionalJob
        /// rows.
        /// </summary>
        Task<PagedResponse<List<DefectAdditionalJob>>> GetAdditionalJobToMap(CorePagedRequest<DefectAdditionalJobRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// GetInspectionTypeFilterWithVesselType further down takes the same
        /// InspectionTypeDetailRequest but returns InspectionTypeDetail items, so one request
        /// object serves both calls.
        /// </summary>
        Task<List<InspectionTypeDetailResponse>> GetInspectionTypeDetailResponse(InspectionTypeDetailRequest request, CancellationToken token);
        /// <summary>
        /// Despite the name this search is not paged: it takes a plain request and returns the
        /// whole result list in one call.
        /// </summary>
        Task<List<InspectionFindingDetailSearchResponse>> SearchInspectionFindingDetail(InspectionFindingDetailSearchRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Catalogue;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.Maintainer;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using MaintenanceJob = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetRequisitionToMapToGetGenericHazardAnswerTypes.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Returns DefectRequisition items, the type MapRequisitionToDefect accepts, so an item
        /// chosen from this list can be mapped without conversion.
        /// </summary>
        Task<List<DefectRequisition>> GetRequisitionToMap(GetRequisitionToMapRequest request, CancellationToken token);
        /// <summary>
        /// Returns ReportFormDetail rows, the same element type the paged GetMappedReportForm and
        /// GetReportForms calls return.
        /// </summary>
        Task<List<ReportFormDetail>> GetReportFormsForJob(GetReportFormsForJobRequest request, CancellationToken token);
        /// <summary>
        /// The JobDescriptionRequest filter travels inside CorePagedRequest, and each page holds
        /// JobDescriptionResponse rows.
        /// </summary>
        Task<PagedResponse<List<JobDescriptionResponse>>> GetJobDescription(CorePagedRequest<JobDescriptionRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// MaintenanceJob here is the alias at the top of this block for the PlannedMaintenance
        /// contract type; GetJobDetailForEdit, declared in a block with the same alias, returns
        /// that type for the edit half of the round trip.
        /// </summary>
        Task<UpdateResponse<MaintenanceJob>> SaveJobDetail(MaintenanceJob item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns VesselInventoryLocation rows, the element type that SaveVesInventoryStockDetails
        /// returns inside UpdateResponse.
        /// </summary>
        Task<List<VesselInventoryLocation>> GetInventoryStockDetails(string vesselInventoryId, CancellationToken token);
        Task<List<InventoryRequiredInJobDetail>> GetScheduledJobByInvId(string inventoryId, CancellationToken token);
        /// <summary>
        /// Returns LinkedDefect items, as GetLinkedDefectForRequisition does, though each call
        /// takes its own request type.
        /// </summary>
        Task<List<LinkedDefect>> GetMappedDefectDetail(GetMappedDefectDetailRequest request, CancellationToken token);
        /// <summary>
        /// The filter travels inside CorePagedRequest and each page holds ReportFormDetail;
        /// MoveReportForm below takes one such item.
        /// </summary>
        Task<PagedResponse<List<ReportFormDetail>>> GetMappedReportForm(CorePagedRequest<MappedReportFormRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Keyed by a job layout id; MigrateJobLayoutToReportForm takes a pjlId string, and nothing
        /// in the types links the two ids.
        /// </summary>
        Task<List<JobDetail>> GetReportFormMappedJobs(string jobLayoutId, CancellationToken token);
        /// <summary>
        /// Accepts a single ReportFormDetail, so one move call handles one form; the flag decides
        /// nothing the signature can show, but callers still have to pass it.
        /// </summary>
        Task<UpdateResponse<ReportFormDetail>> MoveReportForm(ReportFormDetail item, bool refetchAfterSave, CancellationToken token);
        Task<List<InspectionOverviewFilterResponse>> GetInspectionOverviewDueFilter(InspectionManagerOverviewFilter request, CancellationToken token);
        Task<List<RiskRatingDetail>> GetRiskRatingDetail(GetRiskRatingDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns OnboardSeniorOfficer rows for a period; GetVesselSeniorOfficer returns the same
        /// element type for a vesselId with no period in its signature.
        /// </summary>
        Task<List<OnboardSeniorOfficer>> GetVesselSeniorCrewInPeriod(GetVesselSeniorCrewInPeriodRequest request, CancellationToken token);
        /// <summary>
        /// Returns InspectionFindingLite, the type accepted by SaveInspectionFinding,
        /// ReopenFindingAction and DeleteInspectionFinding, so findings flow between these calls
        /// without mapping.
        /// </summary>
        Task<List<InspectionFindingLite>> GetInspectionFindingsByInspectionId(string inspectionId, CancellationToken token);
        /// <summary>
        /// Rights come back as strings keyed by an inspection id, in the same shape as
        /// GetEnvManagerControlRights.
        /// </summary>
        Task<List<string>> GetVIRControlRights(string inspectionId, CancellationToken token);
        /// <summary>
        /// Returns the RENTEVIADetail type that SaveChangeOverHoursDetail accepts, which gives the
        /// read half of that edit.
        /// </summary>
        Task<RENTEVIADetail> GetChangeOverHoursDetail(GetChangeOverHoursDetailRequest request, CancellationToken token);
        Task<List<CatalogueSectionDetail>> GetCatalogueSectionDetail(string catalogueId, CancellationToken token);
        /// <summary>
        /// Despite the name the result is an EngineLogBookPrerequisites object, not a date value,
        /// so callers read the date from that object.
        /// </summary>
        Task<EngineLogBookPrerequisites> GetEngineLogBookInitiatedDate(string vesselId, CancellationToken token);
        /// <summary>
        /// GetSeaPassageReports takes the same GetSeaPassageReportsRequest but returns a single
        /// SeaPassageActivity, while this call returns a list of NoonReport.
        /// </summary>
        Task<List<NoonReport>> GetSeaPassages(GetSeaPassageReportsRequest request, CancellationToken token);
        Task<ChartererDetail> GetChartererDetail(string chartererId, CancellationToken token);
        /// <summary>
        /// Returns RENTEVIAEquipmentDetail rows, the same element type as CalculateChangeOverHour
        /// and GetRENTEVIAEquimentDetail, so results from any of the three can be compared or saved
        /// together.
        /// </summary>
        Task<List<RENTEVIAEquipmentDetail>> GetEquipmentChangeOverDetail(GetEquipmentChangeOverDetailRequest request, CancellationToken token);
        /// <summary>
        /// The list call takes a request filter, while the detail and delete calls below take a
        /// single enpId string.
        /// </summary>
        Task<List<PortInadequacyResponse>> GetPortInadequacyRecords(PortInadequacyRequest request, CancellationToken token);
        /// <summary>
        /// Returns PortInadequacies, the type SavePortInadequaciesDetails accepts and returns.
        /// </summary>
        Task<PortInadequacies> GetPortInadequacyDetail(string enpId, CancellationToken token);
        /// <summary>
        /// The name is spelled DeletePortInadequacyrecord with a lower-case r, and it must be
        /// called exactly so.
        /// </summary>
        Task<UpdateResponse<bool>> DeletePortInadequacyrecord(string enpId, CancellationToken token);
        /// <summary>
        /// Returns one GarbageDischargeDetail, the type both SaveGarbageDischargeDetail and
        /// SaveGarbageDischargeInBulk accept.
        /// </summary>
        Task<GarbageDischargeDetail> GetGarbageDischargeDetail(string garbageDischargeId, CancellationToken token);
        /// <summary>
        /// Saves a single item; SaveGarbageDischargeInBulk further down takes a list of the same
        /// type with the same flag.
        /// </summary>
        Task<UpdateResponse<GarbageDischargeDetail>> SaveGarbageDischargeDetail(GarbageDischargeDetail dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The parameter is spelled EnnId here and ennId in the delete and approve calls; parameter
        /// names matter only to callers that use named arguments.
        /// </summary>
        Task<AdvancedNotificationDetail> GetAdvancedNotificationDetail(string EnnId, CancellationToken token);
        Task<DischargeTanksCapacity> GetDischargeTanksCapacity(string vesselId, CancellationToken token);
        /// <summary>
        /// Accepts and returns the AdvancedNotificationDetail that GetAdvancedNotificationDetail
        /// reads, wrapped in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<AdvancedNotificationDetail>> SaveAdvancedNotificationDetail(AdvancedNotificationDetail dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Delete and ApproveAdvancedNotification both take the bare ennId string and return
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteAdvancedNotification(string ennId, CancellationToken token);
        Task<List<InspectionFindingsDefectDetail>> GetInspectionFindingsAndDefectDetails(InspectionDefectRequest request, CancellationToken token);
        /// <summary>
        /// Reads audit entries as InspectionAuditLogLight; SaveInspectionAuditLog writes one entry
        /// of that same type.
        /// </summary>
        Task<List<InspectionAuditLogLight>> GetInspectionAuditLogsByInspectionId(string inspectionId, CancellationToken token);
        Task<List<VesselInspectionOfficeReviewerDetail>> GetVesselInspectionOfficeReviewerDetail(string inspectionId, CancellationToken token);
        /// <summary>
        /// Although named ById it takes a request object and returns a list of templates;
        /// GetAvailableInspectionTemplates returns the same element type with only a nullable flag
        /// as input.
        /// </summary>
        Task<List<InspectionTemplateResponse>> GetAvailableInspectionTemplateById(InspectionTemplateInputRequest request, CancellationToken token);
        Task<List<InspectionScheduleDetail>> GetInspectionScheduleDetails(InspectionScheduleRequest request, CancellationToken token);
        /// <summary>
        /// GetHistoricalRatings returns the same HistoricalInspectionReportResponse element, and
        /// GetInspectionRatingHistory takes this same request type.
        /// </summary>
        Task<List<HistoricalInspectionReportResponse>> GetHistoricalInspectionReport(HistoricalInspectionReportRequest request, CancellationToken token);
        Task<List<InspectionReportSummaryDetail>> GetReportSummaryList(InspectionReportSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Returns InspectionSectionRatingDocument, the type SaveCoverPhotograph saves and
        /// DeleteCoverPhotograph takes, so one object carries a cover photograph through read, save
        /// and delete.
        /// </summary>
        Task<InspectionSectionRatingDocument> GetCoverPhotographDetails(InspectionRatingDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Returns the summary as a bare string; SaveInspectionReportExecutiveSummary writes it
        /// back through its own request object.
        /// </summary>
        Task<string> GetInspectionReportExecutiveSummary(string inspectionId, CancellationToken token);
        /// <summary>
        /// GetInspectionSectionRatingDocument takes the same InspectionRatingDocumentRequest
        /// unwrapped and returns every document in one list.
        /// </summary>
        Task<PagedResponse<List<InspectionSectionRatingDocument>>> GetInspectionSectionRatingDocumentPaged(CorePagedRequest<InspectionRatingDocumentRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// No refetchAfterSave flag here, unlike most UpdateResponse saves in this interface.
        /// </summary>
        Task<UpdateResponse<InspectionSectionRatingDocument>> SaveCoverPhotograph(InspectionSectionRatingDocument item, CancellationToken token);
        Task<InspectionRatingHeaderDetail> GetRatingHeaderDetail(InspectionRatingHeaderRequest request, CancellationToken token);
        Task<List<SectionHierarchyResponse>> GetSectionHierarchyList(string ratingId, CancellationToken token);
        /// <summary>
        /// InspectionRatingFindingRequest drives both the statistics here and GetRatingFindingList,
        /// so one request object can fill both views.
        /// </summary>
        Task<InspectionRatingStatistic> GetInspectionRatingStatistics(InspectionRatingFindingRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same HistoricalInspectionReportResponse rows as
        /// GetHistoricalInspectionReport, but from a HistoricalRatingsRequest.
        /// </summary>
        Task<List<HistoricalInspectionReportResponse>> GetHistoricalRatings(HistoricalRatingsRequest request, CancellationToken token);
        Task<List<InspectionRatingFindingDetail>> GetRatingFindingList(InspectionRatingFindingRequest request, CancellationToken token);
        /// <summary>
        /// Returns an InspectionAuditLogLight, the audit entry type, rather than an inspection;
        /// CopyPreviousInspectionDetails performs the copy itself.
        /// </summary>
        Task<InspectionAuditLogLight> GetInspectionReportCopyDetail(string inspectionId, CancellationToken token);
        /// <summary>
        /// Takes its own request type and answers with UpdateResponse&lt;bool&gt;, so no copied
        /// data comes back through this call.
        /// </summary>
        Task<UpdateResponse<bool>> CopyPreviousInspectionDetails(CopyPreviousInspectionDetailRequest item, CancellationToken token);
        Task<List<InspectionSectionPhotographDetail>> GetSectionImageDetail(GetSectionImageDetailRequest request, CancellationToken token);
        Task<List<RiskAssessmentCategoryLite>> GetRiskAssessmentCategories(string vesselId, CancellationToken token);
        Task<InspectionTypeDetail> GetInspectionTypeAttributes(string inspectionTypeId, CancellationToken token);
        /// <summary>
        /// Both this call and GetNextInspectionFindingRefNumber return a bare string; the format of
        /// that string is not fixed by the signature.
        /// </summary>
        Task<string> GetFindingVesselReference(GetFindingVesselReferenceRequest request, CancellationToken token);
        Task<string> GetNextInspectionFindingRefNumber(string inspectionId, CancellationToken token);
        /// <summary>
        /// Returns the saved finding inside UpdateResponse, with no refetch flag; SaveFindingAction
        /// below follows the same pattern for actions.
        /// </summary>
        Task<UpdateResponse<InspectionFindingLite>> SaveInspectionFinding(InspectionFindingLite item, CancellationToken token);
        Task<UpdateResponse<FindingActionLite>> SaveFindingAction(FindingActionLite item, CancellationToken token);
        /// <summary>
        /// Same parameter and return types as GetAdvancedPortNotifications, so one
        /// VesselNotificationRequest can be sent to either call.
        /// </summary>
        Task<List<VesselNotificationResponse>> GetPortInadequacies(VesselNotificationRequest request, CancellationToken token);
        /// <summary>
        /// includeCancelled has no default, so every caller must say whether cancelled answer types
        /// are wanted.
        /// </summary>
        Task<List<GenericHazardAnswerType>> GetGenericHazardAnswerTypes(bool includeCancelled, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.Custom.WorkAndRest;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetCrewWorkHistoryDetailToGetDefectRescheduleDetail.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// The filter type is spelled CrewWorkHistoryResquest; the same type, wrapped or not, also
        /// feeds GetOnboardCrewMemberDetail, GetOnboardCrewMemberList and GetCrewDailyHoursDetail.
        /// </summary>
        Task<PagedResponse<List<CrewWorkHistoryResponse>>> GetCrewWorkHistoryDetail(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes and returns RegimeDetail; GetRegimeDetail reads one RegimeDetail for a vessel and
        /// GetVesselRegimeLog lists them.
        /// </summary>
        Task<UpdateResponse<RegimeDetail>> ChangeVesselRegime(RegimeDetail regimeDetail, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns a list of RankDefaultHours, which SaveRankDefaultHourDetail saves back as a
        /// list; GetRankDefaultHour returns one item for its own request.
        /// </summary>
        Task<List<RankDefaultHours>> GetRankDefaultHourDetail(GetRankDefaultHourDetailRequest request, CancellationToken token);
        Task<UpdateResponse<List<RankDefaultHours>>> SaveRankDefaultHourDetail(List<RankDefaultHours> request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Same filter as the paged GetOnboardCrewMemberList but unwrapped, so it returns every
        /// matching row at once.
        /// </summary>
        Task<List<OnboardCrewMemberDetail>> GetOnboardCrewMemberDetail(CrewWorkHistoryResquest request, CancellationToken token);
        Task<PagedResponse<List<OnboardCrewMemberDetail>>> GetOnboardCrewMemberList(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token);
        /// <summary>
        /// Returns a CrewMonthHistory; the save and commit calls below take a SaveHoursDetail
        /// instead, so callers build that object rather than passing this one back.
        /// </summary>
        Task<CrewMonthHistory> GetCrewMonthHistory(CrewMonthHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Same parameter and return types as CommitCrewMonthHistory, so only the member name
        /// separates saving from committing.
        /// </summary>
        Task<UpdateResponse<SaveHoursDetail>> SaveCrewMonthHistory(SaveHoursDetail dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<SaveHoursDetail>> CommitCrewMonthHistory(SaveHoursDetail dto, bool refetchAfterSave, CancellationToken token);
        Task<RankDefaultHours> GetRankDefaultHour(GetRankDefaultHourRequest request, CancellationToken token);
        /// <summary>
        /// Returns one screening for an inspection id; GetInspectionOmvScreeningsByInspectionId
        /// returns all of them as a list.
        /// </summary>
        Task<InspectionOmvScreeningLite> GetScreeningDetailForOmvInspection(string inspectionId, CancellationToken token);
        /// <summary>
        /// Search results come back paged, unlike SearchInspectionFindingDetail, which returns a
        /// plain list.
        /// </summary>
        Task<PagedResponse<List<InspectionReferenceQuestionResponse>>> SearchInspectionQuestionDetail(CorePagedRequest<InspectionReferenceQuestionRequest> pageRequest, CancellationToken token);
        Task<List<FindingActionLite>> GetFindingActionsByFindingId(string findingId, CancellationToken token);
        /// <summary>
        /// Takes the whole FindingActionLite rather than an id and returns that type in
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<FindingActionLite>> DeleteFindingAction(FindingActionLite item, CancellationToken token);
        /// <summary>
        /// Takes an InspectionFindingLite, not a FindingActionLite, and returns it wrapped.
        /// </summary>
        Task<UpdateResponse<InspectionFindingLite>> ReopenFindingAction(InspectionFindingLite item, CancellationToken token);
        Task<List<InspectionOmvScreeningLite>> GetInspectionOmvScreeningsByInspectionId(string inspectionId, CancellationToken token);
        Task<InspectionOmvScreeningLite> GetInspectionOmvScreeningById(string screeningId, CancellationToken token);
        /// <summary>
        /// A bool pre-check by finding id; DeleteInspectionFinding takes the whole finding, so
        /// callers can test with this id first and then pass the object.
        /// </summary>
        Task<bool> ValidateCanDeleteFinding(string findingId, CancellationToken token);
        /// <summary>
        /// Deletes by passing the whole Inspection and returns it in UpdateResponse rather than a
        /// bool.
        /// </summary>
        Task<UpdateResponse<Inspection>> DeleteInspection(Inspection item, CancellationToken token);
        Task<ValidateInspectionReportResponse> ValidateVesselInspectionReport(ValidateInspectionReportRequest request, CancellationToken token);
        Task<List<InspectionOverviewPendingClosureResponse>> GetIMOverviewPendingClosureDetail(InspectionOverviewPendingClosureRequest request, CancellationToken token);
        Task<List<InspectionOverviewStatisticResponse>> GetInspectionOverviewStatisticDetail(InspectionOverviewStatisticRequest request, CancellationToken token);
        Task<InspectionFindingLite> GetInspectionFindingById(string inspectionFindingId, CancellationToken token);
        /// <summary>
        /// Despite the Is prefix the answer is UpdateResponse&lt;bool&gt;, not a bare bool, so
        /// callers read the flag from inside the wrapper.
        /// </summary>
        Task<UpdateResponse<bool>> IsRAExist(string vesselId, CancellationToken token);
        /// <summary>
        /// RiskAssessmentRequest also drives GetRiskAssessmentDetails, so one request fills the
        /// summary and the detail list.
        /// </summary>
        Task<VesselRiskAssessmentSummary> GetVesselRiskAssessmentSummary(RiskAssessmentRequest request, CancellationToken token);
        /// <summary>
        /// The preview filter is wrapped in CorePagedRequest, and each page holds
        /// VesselRiskAssessmentList rows; GetRiskAssessment returns a single row of that type for
        /// one id.
        /// </summary>
        Task<PagedResponse<List<VesselRiskAssessmentList>>> GetVesselRiskAssessment(CorePagedRequest<RiskAssessmentPreviewRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Same parameter and return types as GetRAGeneralDetail, and SaveRAGeneralDetail accepts
        /// that type back.
        /// </summary>
        Task<RiskAssessmentGeneralDetail> GetRiskAssessmentGeneralDetail(string riskAssessmentVesselId, CancellationToken token);
        /// <summary>
        /// Returns HazardsDetail rows; AddEditHazardDetail and UpdateHazardActiveStatus both return
        /// a HazardsDetail in UpdateResponse.
        /// </summary>
        Task<List<HazardsDetail>> GetRiskAssessmentHazardDetail(string riskAssessmentVesselId, CancellationToken token);
        /// <summary>
        /// AddEditRAOfficeReview saves one RiskAssessmentOfficeReview and DeleteRAOfficeReview
        /// removes one by its id.
        /// </summary>
        Task<List<RiskAssessmentOfficeReview>> GetRAOfficeReview(string riskAssessmentVesselId, CancellationToken token);
        Task<UpdateResponse<HazardsDetail>> UpdateHazardActiveStatus(UpdateHazardActiveStatusRequest request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The parameter is the BookmarkType enum and is named Type with a capital letter.
        /// </summary>
        Task<List<BookmarkDetail>> GetBookmarkDetail(BookmarkType Type, CancellationToken token);
        /// <summary>
        /// Handles add and edit through one signature taking a HazardsDetail; the call itself has
        /// no separate mode argument.
        /// </summary>
        Task<UpdateResponse<HazardsDetail>> AddEditHazardDetail(HazardsDetail hazardDetails, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<GenericActivityDetail>> SaveGenericActivity(GenericActivityDetail activityDetail, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Errors and comments are both keyed by the same wktId, and SaveTransactionComment and
        /// SaveErrorComments write the comment type back.
        /// </summary>
        Task<List<CrewErrors>> GetTransactionErrors(string wktId, CancellationToken token);
        Task<List<TransactionComments>> GetTransactionComments(string wktId, CancellationToken token);
        Task<UpdateResponse<TransactionComments>> SaveTransactionComment(TransactionComments comment, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns the ClearCrewHoursResponse that ClearCrewHoursAfterSignOff takes as its input,
        /// so this read has to come first and its result is passed on.
        /// </summary>
        Task<ClearCrewHoursResponse> GetCrewClearHoursDate(ClearCrewHoursRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ClearCrewHoursAfterSignOff(ClearCrewHoursResponse request, CancellationToken token);
        /// <summary>
        /// Both approve and unapprove take a list of wktId strings and return a list of strings in
        /// UpdateResponse, with the same shape.
        /// </summary>
        Task<UpdateResponse<List<string>>> ApproveCrewMemberDetail(List<string> wktIds, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<string>>> UnapproveCrewMemberDetail(List<string> wktIds, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Uses the same CrewMonthHistoryRequest as GetCrewMonthHistory and GetCrewVarianceReport.
        /// </summary>
        Task<List<CommentHistoryResponse>> GetMonthlyCommentHistory(CrewMonthHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Saves a list of the TransactionComments type that GetTransactionComments returns, so an
        /// edited list can be passed back.
        /// </summary>
        Task<UpdateResponse<List<TransactionComments>>> SaveErrorComments(List<TransactionComments> request, bool refetchAfterSave, CancellationToken token);
        Task<List<LinkedDefect>> GetLinkedDefectForRequisition(GetLinkedDefectForRequisitionRequest request, CancellationToken token);
        /// <summary>
        /// Takes one DefectRequisition, the element type of GetRequisitionToMap and
        /// GetMappedRequisition.
        /// </summary>
        Task<UpdateResponse<DefectRequisition>> MapRequisitionToDefect(DefectRequisition request, bool refetchAfterSave, CancellationToken token);
        Task<List<DefectDocument>> GetDefectWorkOrderDocument(GetDefectWorkOrderDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same DefectReportWorkOrder as CloseDefectWorkOrder but returns it in
        /// UpdateResponse rather than a bool.
        /// </summary>
        Task<UpdateResponse<DefectReportWorkOrder>> ReportDefectWorkOrder(DefectReportWorkOrder dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns a summary type keyed by dwoId, separate from the DefectReportWorkOrder that the
        /// edit read returns for the same id.
        /// </summary>
        Task<DefectReportWorkOrderSummary> GetDefectReportWOSummary(string dwoId, CancellationToken token);
        Task<UpdateResponse<DefectTask>> AddEditDefectTask(DefectTask request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Task delete and mapped-work-order delete each take their own request type, and both
        /// answer with UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteDefectTask(DeleteDefectTaskRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteMappedTaskWorkOrder(DeleteMappedTaskWorkOrderRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by vesselId alone, while GetDefectRescheduleDetail takes a request; both return
        /// DefectWorkBasketResponse rows.
        /// </summary>
        Task<List<DefectWorkBasketResponse>> GetDefectWithOutstandingOrder(string vesselId, CancellationToken token);
        Task<List<DefectWorkBasketResponse>> GetDefectRescheduleDetail(GetDefectRescheduleDetailRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetDefectIncludedInDamageFormToCloseDeleteWorkOrderRequest.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Also returns DefectWorkBasketResponse, the row type shared by the defect basket,
        /// outstanding-order and reschedule lists.
        /// </summary>
        Task<List<DefectWorkBasketResponse>> GetDefectIncludedInDamageForm(GetDefectIncludedInDamageFormRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is named request but is the CorePagedRequest wrapper, not the bare lookup
        /// request.
        /// </summary>
        Task<PagedResponse<List<JobSafetyAnalysisLookup>>> GetJobSafetyAnalysisLookup(CorePagedRequest<GetJobSafetyAnalysisLookupRequest> request, CancellationToken token);
        Task<PagedResponse<List<ManagementOfChangeLookup>>> GetManagementOfChangeLookup(CorePagedRequest<ManagementOfChangeLookupRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// This block does not import EvraTo.DataServices.Shared.Contracts, so UpdateResponse is
        /// written out with its namespace here and in the other writes of the block.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ChangeDefectDueDate>> UpdateDefectDueDate(ChangeDefectDueDate request, bool refetchAfterSave, CancellationToken token);
        Task<DefectNavigationParameterResponse> GetDefectNavigationParameterDetail(DefectNavigationParameterRequest request, CancellationToken token);
        /// <summary>
        /// The four report generators share InspectionVIRReportRequest and each returns a bare
        /// string, so one request object can produce any of the four reports.
        /// </summary>
        Task<string> GenerateVesselInspectionSummaryReport(InspectionVIRReportRequest request, CancellationToken token);
        Task<string> GenerateVesselInspectionReport(InspectionVIRReportRequest request, CancellationToken token);
        Task<string> GenerateVesselInspectionPhotographReport(InspectionVIRReportRequest request, CancellationToken token);
        /// <summary>
        /// The method name is spelled GetPhotograhsToDownload, and callers must use it as spelled.
        /// </summary>
        Task<List<DownloadPhotographResponse>> GetPhotograhsToDownload(DownloadPhotographRequest request, CancellationToken token);
        Task<string> GenerateVesselInspectionQAReport(InspectionVIRReportRequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveInspectionReportExecutiveSummary(SaveInspectionReportExecutiveSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Returns InspectionRatingFindingDetail, the element type of GetRatingFindingList as well.
        /// </summary>
        Task<List<InspectionRatingFindingDetail>> GetFindingDescription(GetFindingDescriptionRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string for a pjlId; MigrateWorkHistoryReportForms returns only a bool.
        /// </summary>
        Task<string> MigrateJobLayoutToReportForm(string pjlId, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateAddEditJobRequest(ApproveJobRequest request, CancellationToken token);
        Task<ComponentRunTimeDetail> GetComponentRunTimeDetail(string componentId, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateAddEditComponentRequest(ApproveComponentRequest request, CancellationToken token);
        /// <summary>
        /// Deletes by componentId string; RetrieveComponent takes the same kind of id, and
        /// GetDeletedComponents lists what can be retrieved.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteComponent(string componentId, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<InspectionFindingLite>> DeleteInspectionFinding(InspectionFindingLite request, CancellationToken token);
        /// <summary>
        /// Returns CBMTaskParameterValue, the same element as GetCBMTaskParamByScheduleTask, which
        /// is keyed by a pstId.
        /// </summary>
        Task<List<CBMTaskParameterValue>> GetFluidAnalysisParameters(CBMTaskParameterRequest request, CancellationToken token);
        Task<List<GroupedItemSummary>> GetPurchaseHistoryGroupInfo(GetPurchaseHistoryGroupInfoRequest request, CancellationToken token);
        /// <summary>
        /// The history filter is wrapped in CorePagedRequest, and GetCounterHistoryByPtrId takes
        /// the same ComponentHistoryRequest unwrapped.
        /// </summary>
        Task<PagedResponse<List<ComponentPurchaseHistoryResponse>>> GetPurchaseHistoryByPtrId(CorePagedRequest<ComponentHistoryRequest> pageRequest, CancellationToken token);
        Task<ReportedWorkOrderDetail> GetReportedWODetail(GetReportedWODetailRequest request, CancellationToken token);
        /// <summary>
        /// Three calls return CBMTaskCondition lists: this one by pstId, GetCbmTaskConditions by
        /// cbtId and GetCbmTaskConditionValues by request, so the kind of key decides which one to
        /// use.
        /// </summary>
        Task<List<CBMTaskCondition>> GetConditionValuesForTask(string pstId, CancellationToken token);
        /// <summary>
        /// Returns the same WorkOrderHistoryForCompareReponse element as
        /// GetWorkOrderHistoryforCompare, from a different request type.
        /// </summary>
        Task<List<WorkOrderHistoryForCompareReponse>> GetFluidAnalysisHistoricalData(GetFluidAnalysisHistoricalDataRequest request, CancellationToken token);
        Task<PagedResponse<List<SearchComponentsResponse>>> GetComponentsSearch(CorePagedRequest<SearchComponentsRequest> pageRequest, CancellationToken token);
        Task<List<ComponentDetails>> GetComponentsBySystemArea(ComponentDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns full ComponentScheduleTask rows; GetMappedJobIdForComponent returns only the ids
        /// for the same componentId.
        /// </summary>
        Task<List<ComponentScheduleTask>> GetMappedJobsForComponent(string componentId, CancellationToken token);
        Task<List<string>> GetMappedJobIdForComponent(string componentId, CancellationToken token);
        Task<ComponentRotationDetails> GetComponentRotationDetails(string pvrId, CancellationToken token);
        Task<List<string>> GetMappedInventoryIds(GetMappedInventoryIdsRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list and returns a list of MapSpareComponent in UpdateResponse, so a batch is
        /// mapped in one call.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<MapSpareComponent>>> MapSpareComponent(List<MapSpareComponent> request, bool refetchAfterSave, CancellationToken token);
        Task<ComponentPurchaseDetailResponse> GetComponentPurchaseDetail(ComponentPurchaseDetailRequest request, CancellationToken token);
        /// <summary>
        /// CorePagedRequest&lt;string&gt; carries a bare string as its filter; the page holds
        /// PPMAuditLogDetail.
        /// </summary>
        Task<PagedResponse<List<PPMAuditLogDetail>>> GetLocationAuditLog(CorePagedRequest<string> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes the same PMSRequest that GetWorkOrderDetailForEditRequest and
        /// GetEditWorkOrderRequest return.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ProcessEditWorkRequest(PMSRequest request, CancellationToken token);
        /// <summary>
        /// Returns the PostponeRoundWOResponse that PostponeRoundWorkorder accepts, so this read
        /// feeds the postpone call.
        /// </summary>
        Task<PostponeRoundWOResponse> GetRoundWorkOrdersToPostpone(PostponeRoundWORequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> PostponeRoundWorkorder(PostponeRoundWOResponse request, CancellationToken token);
        /// <summary>
        /// Both QR calls page on a bare string filter; spare results use FindSpareResponse, the
        /// element of FindSparePartPaged as well.
        /// </summary>
        Task<PagedResponse<List<FindSpareResponse>>> GetSparePartsQRDetailPaged(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentQRDetailPaged(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<QRCodeStatResponse> GetQRCodeSummaryStats(GetQRCodeSummaryStatsRequest request, CancellationToken token);
        /// <summary>
        /// Returns RescheduleMappedWODetail rows for a RescheduleAssociatedJobRequest, and nothing
        /// else in the interface takes that row type back.
        /// </summary>
        Task<List<RescheduleMappedWODetail>> GetAssociatedJobsToReschedule(RescheduleAssociatedJobRequest request, CancellationToken token);
        Task<PagedResponse<List<ReportFormDetail>>> GetReportForms(CorePagedRequest<ReportFormRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// The save returns the ReportFormMapRequest it was given, wrapped in UpdateResponse;
        /// UnmapReportForm takes its own request and returns only a bool.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ReportFormMapRequest>> MapReportFormsToSystemArea(ReportFormMapRequest request, bool refetchAfterSave, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UnmapReportForm(UnmapReportFormRequest request, CancellationToken token);
        Task<List<WorkOrderHistoryForCompareReponse>> GetWorkOrderHistoryforCompare(WorkOrderHistoryForCompareRequest request, CancellationToken token);
        Task<List<ThermographicHistoricalData>> GetThermographicHistoricalData(GetThermographicHistoricalDataRequest request, CancellationToken token);
        /// <summary>
        /// Returns JobsToTrigger, as GetScheduleTaskByComponent and GetConditionalTriggeredJobs do,
        /// each from its own request.
        /// </summary>
        Task<List<JobsToTrigger>> GetScheduleTasksToTrigger(GetScheduleTasksToTriggerRequest request, CancellationToken token);
        Task<SparePartDetail> GetSparePartDetailLight(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// Takes a list of VesselInventory and answers with a bare string rather than
        /// UpdateResponse.
        /// </summary>
        Task<string> ImportSpareParts(List<VesselInventory> request, CancellationToken token);
        /// <summary>
        /// CorePagedRequest&lt;string&gt; again carries a bare string, here paging
        /// VesselInventoryValueDetail rows.
        /// </summary>
        Task<PagedResponse<List<VesselInventoryValueDetail>>> GetVesInventoryValuesByVivId(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<List<DuplicateSpareDetailResponse>> GetDuplicateSpareDetail(DuplicateSpareDetailRequest request, CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteSpare(DeleteSpareRequest request, CancellationToken token);
        /// <summary>
        /// The return type is written out as the Purchasing ComponentDetail, so it does not depend
        /// on the block's usings.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail> GetComponentByVesIdAndName(GetComponentByVesIdAndNameRequest request, CancellationToken token);
        /// <summary>
        /// Returns the DeleteWorkOrderRequest that CloseDeleteWorkOrderRequest and
        /// SaveDeleteWorkOrderRequest both accept.
        /// </summary>
        Task<DeleteWorkOrderRequest> GetDeleteWorkOrderRequestDetails(GetDeleteWorkOrderRequestDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same DeleteWorkOrderRequest as SaveDeleteWorkOrderRequest, and both answer
        /// with a bool in UpdateResponse.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CloseDeleteWorkOrderRequest(DeleteWorkOrderRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using EvraTo.Contracts;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.WorkAndRest;
    using EvraTo.Contracts.Custom.VoyageReporting;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.SaveDeleteWorkOrderRequestToSaveProjectCharterCruiseDetails.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<UpdateResponse<bool>> SaveDeleteWorkOrderRequest(DeleteWorkOrderRequest request, CancellationToken token);
        /// <summary>
        /// MapWorkOrderWithJSA and UnmapWorkOrderFromJsa share MapWorkOrderJSARequest, so the
        /// request built to map can be reused to unmap.
        /// </summary>
        Task<UpdateResponse<bool>> MapWorkOrderWithJSA(MapWorkOrderJSARequest request, CancellationToken token);
        /// <summary>
        /// Saves the list of TriggerStandingWorkOrder that GetStandingWorkOrder returns, but
        /// answers only with a bool in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> SaveStandingWorkOrder(List<TriggerStandingWorkOrder> request, bool refetchAfterSave, CancellationToken token);
        Task<List<TriggerStandingWorkOrder>> GetStandingWorkOrder(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns SearchPartResponse rows; SaveSTSparePartDetail returns that element in
        /// UpdateResponse and GetWorkOrderRequiredParts has the same signature shape.
        /// </summary>
        Task<List<SearchPartResponse>> GetRequiredSparesDetail(string scheduleTaskId, CancellationToken token);
        Task<UpdateResponse<bool>> UnmapWorkOrderFromJsa(MapWorkOrderJSARequest request, CancellationToken token);
        Task<List<ScheduleTaskDocument>> GetScheduleTaskDocuments(string pstId, CancellationToken token);
        Task<UpdateResponse<List<SearchPartResponse>>> SaveSTSparePartDetail(RequiredSpareRequest request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Retrieval, save and import-log calls each take their own request; SaveSireInspection and
        /// RollBackSireInspection share SireInspectionSaveParameters.
        /// </summary>
        Task<List<SireInspectionDetails>> RetrieveSireInspections(RetrieveSireInspectionsRequest request, CancellationToken token);
        /// <summary>
        /// Answers with a string inside UpdateResponse; RollBackSireInspection takes the same
        /// parameters and returns only a bool.
        /// </summary>
        Task<UpdateResponse<string>> SaveSireInspection(SireInspectionSaveParameters request, CancellationToken token);
        Task<List<SireImportLogLight>> RetrieveSireInspectionImportLogs(RetrieveSireInspectionImportLogsRequest request, CancellationToken token);
        Task<List<VesselCrewMember>> GetOnboardCrewMembers(string vesselId,CancellationToken token);
        /// <summary>
        /// The parameter is named Request with a capital letter.
        /// </summary>
        Task<VesselCrewMember> GetOnboardCrewDetailById(GetOnboardCrewDetailByIdRequest Request, CancellationToken token);
        Task<InsuranceClaimActions> GetActionByActionIdandClaimId(GetActionByActionIdandClaimIdRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool rather than UpdateResponse&lt;bool&gt;, unlike most deletes in this
        /// interface.
        /// </summary>
        Task<bool> DeleteInsuranceClaimAction(DeleteInsuranceClaimActionRequest request, CancellationToken token);
        /// <summary>
        /// Accepts and returns the InsuranceClaimActions type that GetActionByActionIdandClaimId
        /// reads.
        /// </summary>
        Task<UpdateResponse<InsuranceClaimActions>> SaveInsuranceClaimAction(InsuranceClaimActions item, bool refetchAfterSave, CancellationToken token);
        Task<List<HazardsDetail>> GetHazardsDetail(string workActivityId, CancellationToken token);
        Task<List<WorkActivityDetail>> GetWorkActivityDetail(string vesselId, CancellationToken token);
        Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreasByInspectionType(string inspectionTypeId, CancellationToken token);
        /// <summary>
        /// Keyed by a ravId string and returns only UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> RACompleteReview(string ravId, CancellationToken token);
        /// <summary>
        /// Reads a list of VesselBookmarkDetail, while SaveRiskAssessmentSEPDetail takes a list but
        /// returns a single VesselBookmarkDetail in UpdateResponse.
        /// </summary>
        Task<List<VesselBookmarkDetail>> GetRiskAssessmentSEPDetail(string riskAssessmentVesselId, CancellationToken token);
        /// <summary>
        /// Returns the RiskAssessmentGeneralDetail type that GetRiskAssessmentGeneralDetail and
        /// GetRAGeneralDetail read.
        /// </summary>
        Task<UpdateResponse<RiskAssessmentGeneralDetail>> UpdateRiskAssessmentStatus(UpdateRiskAssessmentStatusRequest request, CancellationToken token);
        /// <summary>
        /// Returns a plain int with no wrapper.
        /// </summary>
        Task<int> GetMaxRiskCount(string riskAssessmentVesselId, CancellationToken token);
        /// <summary>
        /// Input is a list but the wrapped result holds one VesselBookmarkDetail, so per-item
        /// results are not carried by this type.
        /// </summary>
        Task<UpdateResponse<VesselBookmarkDetail>> SaveRiskAssessmentSEPDetail(List<VesselBookmarkDetail> vesselBookmarkList, CancellationToken token);
        Task<List<GenericBookmarkDetail>> GetGenericSEPBookmarkDetail(string workActivityId, CancellationToken token);
        /// <summary>
        /// Same parameter and return types as GetRiskAssessmentGeneralDetail; type checking cannot
        /// tell the two calls apart.
        /// </summary>
        Task<RiskAssessmentGeneralDetail> GetRAGeneralDetail(string riskAssessmentVesselId, CancellationToken token);
        Task<VesselRiskAssessmentList> GetRiskAssessment(string riskAssessmentVesselId, CancellationToken token);
        Task<List<VesselRiskAssessmentResponse>> GetRiskAssessments(VesselRiskAssessmentRequest request, CancellationToken token);
        Task<List<CrewServiceDetailResponse>> GetCrewSignOffDetail(GetCrewSignOffDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<CrewDailyHoursResponse>>> GetCrewDailyHoursDetail(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token);
        /// <summary>
        /// CombineCrewWithOffice and CombineCrewWithOnBoard have the same signature, so only the
        /// member name chooses the target.
        /// </summary>
        Task<UpdateResponse<CombineCrewServiceDetail>> CombineCrewWithOffice(CombineCrewServiceDetail request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<CombineCrewServiceDetail>> CombineCrewWithOnBoard(CombineCrewServiceDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Keyed by wrkId; SaveCrewMemberDetail accepts and returns the same VesselCrewMember.
        /// </summary>
        Task<VesselCrewMember> GetCrewMemberForEdit(string wrkId, CancellationToken token);
        Task<UpdateResponse<VesselCrewMember>> SaveCrewMemberDetail(VesselCrewMember vesselCrewMember, bool refetchAfterSave, CancellationToken token);
        Task<List<CrewServiceDetailResponse>> GetCrewDetailForCombine(GetCrewDetailForCombineRequest request, CancellationToken token);
        Task<List<CrewServiceDetailResponse>> GetCrewFromOffice(CrewServiceDetailRequest request, CancellationToken token);
        /// <summary>
        /// Same signature as SaveCrewSignOffDetail; both take and return lists of
        /// CrewServiceDetailResponse.
        /// </summary>
        Task<UpdateResponse<List<CrewServiceDetailResponse>>> SaveCrewServiceDetail(List<CrewServiceDetailResponse> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<CrewServiceDetailResponse>>> SaveCrewSignOffDetail(List<CrewServiceDetailResponse> dto, bool refetchAfterSave, CancellationToken token);
        Task<List<VarianceReportResponse>> GetCrewVarianceReport(CrewMonthHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Same signature as SaveCrewDailyHours, so only the member name separates commit from
        /// save.
        /// </summary>
        Task<UpdateResponse<List<CrewMonthHistoryResponse>>> CommitCrewDailyHours(List<CrewMonthHistoryResponse> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes a CrewSchedule but returns SaveHoursDetail, the same result type as
        /// SaveCrewMonthHistory and CommitCrewMonthHistory.
        /// </summary>
        Task<UpdateResponse<SaveHoursDetail>> SaveCrewScheduleDetail(CrewSchedule crewSchedule, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// GetCrewFromOffice takes the same CrewServiceDetailRequest and returns the same element
        /// type.
        /// </summary>
        Task<List<CrewServiceDetailResponse>> GetCrewMemberFromHistory(CrewServiceDetailRequest request, CancellationToken token);
        Task<UpdateResponse<List<CrewMonthHistoryResponse>>> SaveCrewDailyHours(List<CrewMonthHistoryResponse> dto, bool refetchAfterSave, CancellationToken token);
        Task<OnboardCrewMemberDetail> GetLoggedInCrewDetail(OnboardCrewMemberDetailRequest request, CancellationToken token);
        /// <summary>
        /// The interface has another SaveProjectCharterCruiseDetails whose list holds the framework
        /// model's Marine.VoyageReporting.CharterCruiseDetail; the two overloads differ only in the
        /// list's element type, so passing a null literal for the list makes the call ambiguous.
        /// </summary>
        Task<UpdateResponse<List<CharterCruiseDetail>>> SaveProjectCharterCruiseDetails(List<CharterCruiseDetail> request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes a SeaPassageDetail, the type GetFaopDetail and GetSelectedFaopDetail return.
        /// </summary>
        Task<UpdateResponse<SeaPassageDetail>> SaveFaopDetail(SeaPassageDetail item, bool refetchAfterSave, CancellationToken token);
        Task<PagedResponse<List<VoyageCharterCruiseDetail>>> GetVoyageCharterCruiseListPaged(CorePagedRequest<CharterCruiseRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Returns the ChangeInDestination it saves; GetChangeInDestination and
        /// GetNewChangeInDestination read that type.
        /// </summary>
        Task<UpdateResponse<ChangeInDestination>> SaveChangeInDestination(ChangeInDestination request, CancellationToken token);
        Task<ChangeInDestination> GetChangeInDestination(GetChangeInDestinationRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of VoyageDailyOrderDetailsResponse, the element GetVoyageDailyOrderDetails
        /// returns, and answers only with a bool.
        /// </summary>
        Task<UpdateResponse<bool>> SaveVoyageDailyOrderDetails(List<VoyageDailyOrderDetailsResponse> item, CancellationToken token);
        /// <summary>
        /// Returns VoyageActivityReport rows, the same element type the paged
        /// GetVoyageActivitiesByVesselAndDatePaged call uses.
        /// </summary>
        Task<List<VoyageActivityReport>> GetEOSPFAOPAttributesForPosId(string posId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Certificates;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.InspectionComponent;
    using EvraTo.Contracts.Custom.Maintainer;
    using EvraTo.Contracts.Custom.Performance;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.VoyageReporting.StormGeo;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using DC = EvraTo.Contracts.DtoClasses;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.DeletePortEventToGetInspectionLandingPageSummariesForFleetsPaged.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// This block does not import System.Threading, so every token in it is spelled
        /// System.Threading.CancellationToken; it is the same type as elsewhere.
        /// </summary>
        Task<UpdateResponse<bool>> DeletePortEvent(DeletePortEventRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> DeleteSeapassageEvent(DeleteSeapassageEventRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// StormGeo data comes from a StormGeoRequest; GetTresSeaPassageEventData is the matching
        /// call with its own request and response types.
        /// </summary>
        Task<StormGeoResponse> GetStormGeoSeaPassageEventData(StormGeoRequest request, System.Threading.CancellationToken token);
        Task<VoyageNavigationParameterResponse> GetVoyageNavigationParameterDetail(VoyageNavigationParameterRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> ChangeWasteDischargeStatus(ChangeWasteDischargeStatusRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns every break for the combined ids; GetPosSeaBreakByPosSeaBreakId reads one, and
        /// SaveBreakInPassage saves one without a refetch flag.
        /// </summary>
        Task<List<SeaPassageBreak>> GetPosSeaBreakByPosIdVesIdSeaPassageId(GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<EndOfSeaPassage>> SaveEndOfSeaPassage(EndOfSeaPassage item, bool refetchAfterSave, System.Threading.CancellationToken token);
        /// <summary>
        /// Reads running hours by spaId; SaveVoyageRunningHours takes the list back with a refetch
        /// flag.
        /// </summary>
        Task<List<VoyageRunningHour>> GetVoyageRunningHours(string spaId, System.Threading.CancellationToken token);
        /// <summary>
        /// No refetch flag here; GetNoonReportNavigation returns the same NoonReportNavigation
        /// type.
        /// </summary>
        Task<UpdateResponse<NoonReportNavigation>> SaveNoonReportNavigation(NoonReportNavigation request, System.Threading.CancellationToken token);
        Task<UpdateResponse<List<VoyageRunningHour>>> SaveVoyageRunningHours(List<VoyageRunningHour> request, bool refetchAfterSave, System.Threading.CancellationToken token);
        Task<VoyageCharterRequirements> GetCharterRequirementsForVoyageActivity(string activityId, System.Threading.CancellationToken token);
        /// <summary>
        /// One of several port-event ROB reads that share PortEventRobSummaryRequest and return
        /// PortEventAttributeDetail rows.
        /// </summary>
        Task<List<PortEventAttributeDetail>> GetPreviousRobForBallastEvent(PortEventRobSummaryRequest request, System.Threading.CancellationToken token);
        Task<List<PosEventFuelCorrectionAttributeDetail>> GetFuelCorrectionConsumptionList(string vesId, System.Threading.CancellationToken token);
        /// <summary>
        /// GetPortTugEventDetail returns the PortTugEventDetail accepted here.
        /// </summary>
        Task<UpdateResponse<PortTugEventDetail>> SavePortTugEvent(PortTugEventDetail item, bool refetchAfterSave, System.Threading.CancellationToken token);
        Task<CertificateNavigationParameterResponse> GetCertificateNavigationParameterDetail(CertificateNavigationParameterRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes the same OrderCertificateDetail that LinkCertificateToOrder links, but with no
        /// refetch flag and only a bool back.
        /// </summary>
        Task<UpdateResponse<bool>> UnlinkCertificateOrder(OrderCertificateDetail request, System.Threading.CancellationToken token);
        Task<VesselEnginePerformanceResponse> GetVesselEnginePerformance(VesselEnginePerformanceRequest request, System.Threading.CancellationToken token);
        Task<VesselPerformanceTrialDetail> GetVesPerformanceTrialForRpt(string vesPerformanceTrialId, System.Threading.CancellationToken token);
        Task<List<VesselManageFleetDetail>> GetAvailableFleetsByCompanyId(string cmpId, System.Threading.CancellationToken token);
        Task<InspectionTypeLookup> GetInspectionTypeByName(string name, System.Threading.CancellationToken token);
        Task<List<InspectionRatingQuestionDetail>> GetRatingQuestionList(InspectionRatingQuestionRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Both the paged request and the result element are written out with their namespaces, and
        /// the parameter is named pagedRequest rather than pageRequest.
        /// </summary>
        Task<PagedResponse<List<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchResponse>>> SearchInspectionComponent(EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchRequest> pagedRequest, System.Threading.CancellationToken token);
        /// <summary>
        /// Same request and return types as GetReportRatingList.
        /// </summary>
        Task<List<InspectionReportRatingDetail>> GetInspectionReportRatingOverview(InspectionReportRatingRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// The flag is a nullable bool, so null is a valid argument distinct from true and false.
        /// </summary>
        Task<List<InspectionTemplateResponse>> GetAvailableInspectionTemplates(bool? fetchGradingScaleApplicableTemplates, System.Threading.CancellationToken token);
        Task<List<InspectionReportRatingDetail>> GetReportRatingList(InspectionReportRatingRequest request, System.Threading.CancellationToken token);
        Task<VesInspectionNavigationParameterResponse> GetVesselInspectionNavigationParameterDetail(VesInspectionNavigationParameterRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a bare bool for the same parameters that SaveSireInspection takes.
        /// </summary>
        Task<bool> RollBackSireInspection(SireInspectionSaveParameters request, System.Threading.CancellationToken token);
        Task<List<InspectionRatingHistoryDetail>> GetInspectionRatingHistory(HistoricalInspectionReportRequest request, System.Threading.CancellationToken token);
        Task<List<VesselInspectionTemplateResponse>> GetVesselInsepctionTemplateList(string vesselId, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> ReopenVesselInspectionReport(ReopenInspectionReportRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes only an inspection id string and returns a bool in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> SendVesselInspectionReportToOffice(string inspectionId, System.Threading.CancellationToken token);
        /// <summary>
        /// Activate and DeleteVesselInspectionTemplate both take an issId string and return a bool
        /// in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> ActivateVesselInspectionTemplate(string issId, System.Threading.CancellationToken token);
        Task<InspectionRatingPresentDetail> GetRatingPresentDetails(InspectionRatingPresentRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> SaveInspectionRatingComment(SaveInspectionRatingCommentRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> DeleteVesselInspectionTemplate(string issId, System.Threading.CancellationToken token);
        /// <summary>
        /// SaveInspectionRatingImageDetails takes the same InspectionRatingDetailRequest but
        /// answers with a string instead of a bool.
        /// </summary>
        Task<UpdateResponse<bool>> SaveInspectionRatingDetails(InspectionRatingDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// The edit form needs a request, while GetSectionDetailForAddVesselTemplate needs only a
        /// tplId; both return VesselInspectionTemplateDetail, which SaveVesselInspectionTemplate
        /// accepts.
        /// </summary>
        Task<VesselInspectionTemplateDetail> GetSectionDetailForEditVesselTemplate(GetSectionDetailForEditVesselTemplateRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<string>> SaveInspectionRatingImageDetails(InspectionRatingDetailRequest request, System.Threading.CancellationToken token);
        Task<List<SireUploadLog>> RetrieveSireInspectionAndFindingsImportLogs(RetrieveSireInspectionAndFindingsImportLogsRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes the same InspectionSectionRatingDocument used by GetCoverPhotographDetails and
        /// SaveCoverPhotograph.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteCoverPhotograph(InspectionSectionRatingDocument request, System.Threading.CancellationToken token);
        Task<VesselInspectionTemplateDetail> GetSectionDetailForAddVesselTemplate(string tplId, System.Threading.CancellationToken token);
        /// <summary>
        /// A bool pre-check keyed by finding id.
        /// </summary>
        Task<bool> CheckRootAndDirectCauseExistsForFinding(string findingId, System.Threading.CancellationToken token);
        Task<List<VesselInspectionTemplateDetail>> ValidateInspectionTemplateAgreedScalePeriod(ValidateInspectionTemplateAgreedScalePeriodRequest request, System.Threading.CancellationToken token);
        Task<List<VesInspectionTemplateSection>> GetInspectionTemplateSectionHierarchyForVessel(InspectionTemplateSectionRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Saves a list of mappings and returns it in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<InspectionComponentMapping>>> SaveInspectionComponentMapping(List<InspectionComponentMapping> componentMapping, bool refetchAfterSave, System.Threading.CancellationToken token);
        /// <summary>
        /// Keyed by a sub-code string; GetPscGroupCodes returns the same element type with no
        /// input.
        /// </summary>
        Task<List<IncidentStatusAnalysis>> GetPscSubCodes(string subCode, System.Threading.CancellationToken token);
        Task<List<InspectionFindingLite>> GetInspectionFindingOtherDetail(string inspectionId, System.Threading.CancellationToken token);
        /// <summary>
        /// Exclude and IncludeSectionForInspection each take their own request type and answer with
        /// a bool.
        /// </summary>
        Task<UpdateResponse<bool>> ExcludeSectionFromInspection(ExcludeSectionFromInspectionRequest request, System.Threading.CancellationToken token);
        Task<UpdateResponse<bool>> IncludeSectionForInspection(IncludeSectionForInspectionRequest request, System.Threading.CancellationToken token);
        Task<VesselInspectionTemplateDetail> GetAgreedStandardScaleTemplateDetail(GetAgreedStandardScaleTemplateDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns one FindingActionLite by id; GetFindingActionsByFindingId returns all for a
        /// finding.
        /// </summary>
        Task<FindingActionLite> GetFindingActionById(string actionId, System.Threading.CancellationToken token);
        Task<List<FindingActionSummary>> GetFindingActionsByVesselIds(GetFindingActionsByVesselIdsRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// The four landing-page calls, for responsibilities, offices, fleets and vessels, return
        /// the same paged VesselInspectionSummaries, and only the wrapped request type differs.
        /// </summary>
        Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForResponsibilitiesPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForResponsibilitiesPagedRequest> pageRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForOfficesPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForOfficesPagedRequest> pageRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForFleetsPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForFleetsPagedRequest> pageRequest, System.Threading.CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Reports;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Framework.Common.DataServices;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;
    using EvraTo.Contracts.Custom.InspectionComponent;
    using EvraTo.Contracts.Custom.PlannedMaintenance;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetInspectionLandingPageSummariesForVesselsPagedToRescheduleWorkOrder.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForVesselsPaged(CorePagedRequest<GetInspectionLandingPageSummariesForVesselsPagedRequest> pageRequest, System.Threading.CancellationToken token);
        /// <summary>
        /// These by-vessel-ids calls each take their own request type; inspections, findings and
        /// due items come back as InspectionSummary, InspectionFindingSummary and
        /// InspectionsDueSummary.
        /// </summary>
        Task<List<InspectionSummary>> GetInspectionsByVesselIds(GetInspectionsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionFindingSummary>> GetInspectionFindingsByVesselIds(GetInspectionFindingsByVesselIdsRequest request, CancellationToken token);
        /// <summary>
        /// Due and overdue inspections share InspectionsDueSummary but take different request
        /// types.
        /// </summary>
        Task<List<InspectionsDueSummary>> GetDueInspectionsByVesselIds(GetDueInspectionsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionsDueSummary>> GetOverdueInspectionsByVesselIds(GetOverdueInspectionsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionFindingSummary>> GetOverdueFindingsByVesselIds(GetOverdueFindingsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionSummary>> GetInspectionsWithOutstandingFindingsByVesselIds(GetInspectionsWithOutstandingFindingsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionSummary>> GetInspectionsWithOverdueFindingsByVesselIds(GetInspectionsWithOverdueFindingsByVesselIdsRequest request, CancellationToken token);
        Task<List<InspectionFindingSummary>> GetOutstandingFindingsByVesselIds(GetOutstandingFindingsByVesselIdsRequest request, CancellationToken token);
        /// <summary>
        /// Unpaged version of GetInspectionSectionRatingDocumentPaged, using the same request.
        /// </summary>
        Task<List<InspectionSectionRatingDocument>> GetInspectionSectionRatingDocument(InspectionRatingDocumentRequest request, CancellationToken token);
        /// <summary>
        /// Saves a list of VesselDocument and returns the list in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<VesselDocument>>> SaveVesselDocument(List<VesselDocument> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The cargo tank, crane and hold saves each take the list type that the matching
        /// GetVesselCargo...ByVesselId read returns.
        /// </summary>
        Task<UpdateResponse<List<VesselCargoTankCapacity>>> SaveVesselCargoTankDetail(List<VesselCargoTankCapacity> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<VesselCargoCrane>>> SaveVesselCargoCraneDetail(List<VesselCargoCrane> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<VesselCargoContainerHoldsAndCapacityDimension>>> SaveVesselCargoHoldDetail(List<VesselCargoContainerHoldsAndCapacityDimension> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// SaveVesselSpecificAttributes, its V2 variant and SaveVesselSpecificAttributeDetail have
        /// the same signature, so only the member name separates them.
        /// </summary>
        Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributes(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributesV2(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes the whole VesselManagementDetails and returns it in UpdateResponse rather than a
        /// bool.
        /// </summary>
        Task<UpdateResponse<VesselManagementDetails>> DeleteVesselManagementDetails(VesselManagementDetails request, CancellationToken token);
        /// <summary>
        /// Keyed by enhId like GetMachineryWasteDetail; SaveCargoWasteDetail accepts the
        /// CargoDischargeDetail read here.
        /// </summary>
        Task<CargoDischargeDetail> GetCargoWasteDetail(string enhId, CancellationToken token);
        Task<UpdateResponse<List<GarbageDischargeDetail>>> SaveGarbageDischargeInBulk(List<GarbageDischargeDetail> dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Ozone and sewage reads each take their own id string; SaveOzoneDischargeDetail and
        /// SaveSewageDischargeDetail accept the types read here.
        /// </summary>
        Task<OzoneDischargeDetail> GetOzoneDischargeDetail(string ozoneDischargeId, CancellationToken token);
        Task<SewageDischargeDetail> GetSewageDischargeDetail(string sewageDischargeId, CancellationToken token);
        Task<UpdateResponse<bool>> ChangeEnvNotificationStatus(ChangeEnvNotificationStatusRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ApproveAdvancedNotification(string ennId, CancellationToken token);
        /// <summary>
        /// Returns one VesselDischargeDetailsResponse, the same row type as
        /// GetVesselDischargeDetailsPaged.
        /// </summary>
        Task<VesselDischargeDetailsResponse> GetWasteDischarge(WasteROBTankDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ApproveWasteDischarge(ApproveWasteDischargeRequest request, CancellationToken token);
        /// <summary>
        /// SaveEnvironmentDocument takes a list of the EnvironmentDocumentDetail read here.
        /// </summary>
        Task<List<EnvironmentDocumentDetail>> GetEnvironmentDocument(GetEnvironmentDocumentRequest request, CancellationToken token);
        Task<UpdateResponse<List<EnvironmentDocumentDetail>>> SaveEnvironmentDocument(List<EnvironmentDocumentDetail> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>>> SaveVesselSpecificAttributeDetail(List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> dto, bool refetchAfterSave, CancellationToken token);
        Task<List<EmissionDetailResponse>> GetEmissionDetails(EmissionDetailRequest request, CancellationToken token);
        /// <summary>
        /// Same types as GetPortInadequacies.
        /// </summary>
        Task<List<VesselNotificationResponse>> GetAdvancedPortNotifications(VesselNotificationRequest request, CancellationToken token);
        Task<List<RENTEVIAStageCoordinatesDetail>> GetRenteviaStageCoordinates(string edlId, CancellationToken token);
        Task<UpdateResponse<InspectionAuditLogLight>> SaveInspectionAuditLog(InspectionAuditLogLight request, CancellationToken token);
        /// <summary>
        /// Takes and returns an InspectionSectionRatingDocument, the same type as the cover
        /// photograph calls.
        /// </summary>
        Task<UpdateResponse<InspectionSectionRatingDocument>> IncludeAttachmentInReport(InspectionSectionRatingDocument request, CancellationToken token);
        /// <summary>
        /// The token here is written out with its namespace while the rest of the block uses the
        /// short name; both name the same type.
        /// </summary>
        Task<PagedResponse<List<InspectionChapterReferenceResponse>>> SearchInspectionChapterReference(CorePagedRequest<InspectionChapterReferenceRequest> pageRequest, System.Threading.CancellationToken token);
        Task<UpdateResponse<CargoDischargeDetail>> SaveCargoWasteDetail(CargoDischargeDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<MachineryDischargeDetail>> SaveMachineryWasteDetail(MachineryDischargeDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<OzoneDischargeDetail>> SaveOzoneDischargeDetail(OzoneDischargeDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<SewageDischargeDetail>> SaveSewageDischargeDetail(SewageDischargeDetail item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// SaveVesselInspectionTemplate accepts the VesselInspectionTemplateDetail returned by the
        /// add and edit section reads.
        /// </summary>
        Task<UpdateResponse<VesselInspectionTemplateDetail>> SaveVesselInspectionTemplate(VesselInspectionTemplateDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<ComponentCounterReading>> SaveComponentCounterReading(ComponentCounterReading item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns the ComponentRotationResponse that GetComponentRotationList pages.
        /// </summary>
        Task<UpdateResponse<ComponentRotationResponse>> SaveComponentRotation(ComponentRotationResponse item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<PlannedForWODetail>> PlannedForWorkOrder(PlannedForWODetail item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns system area ids as strings.
        /// </summary>
        Task<List<string>> GetSystemAreaForReportForm(GetSystemAreaForReportFormRequest request, CancellationToken token);
        /// <summary>
        /// UpdateWORescheduleStatus and RescheduleWorkOrder have the same signature, so only the
        /// member name separates them.
        /// </summary>
        Task<UpdateResponse<RescheduleWorkOrderDetail>> UpdateWORescheduleStatus(RescheduleWorkOrderDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<RescheduleWorkOrderDetail>> RescheduleWorkOrder(RescheduleWorkOrderDetail item, bool refetchAfterSave, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using EvraTo.Contracts;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Net.Mail;
    using System.Net.Mime;
    using System.Text.Json;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.EngineLogBook;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.EngineLogbook;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.DrillCampaign;
    using EventVerificationTrackerDataResponse = EvraTo.Framework.Common.Model.Marine.VoyageReporting.EventVerificationTrackerDataResponse;
    using EvraTo.Framework.Common.Model.Marine.EngineLogBook;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.SaveRAGeneralDetailToGetGroupsVisibilityByTabId.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Saves the RiskAssessmentGeneralDetail that GetRAGeneralDetail and
        /// GetRiskAssessmentGeneralDetail read.
        /// </summary>
        Task<UpdateResponse<RiskAssessmentGeneralDetail>> SaveRAGeneralDetail(RiskAssessmentGeneralDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<RiskAssessmentOfficeReview>> AddEditRAOfficeReview(RiskAssessmentOfficeReview item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Deletes by officeReviewId string, unlike AddEditRAOfficeReview, which takes the whole
        /// item.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteRAOfficeReview(string officeReviewId, CancellationToken token);
        Task<UpdateResponse<TransferManagementOfficeServiceRequest>> TransferManagementOfficeService(TransferManagementOfficeServiceRequest item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<UnplannedWorkOrderDetail>> SaveUnplannedWorkOrder(UnplannedWorkOrderDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselAssessment>> SaveVesselAssessment(VesselAssessment item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// GetVesselManagementDetails returns the VesselManagementDetails type this save accepts.
        /// </summary>
        Task<UpdateResponse<VesselManagementDetails>> SaveVesselManagementDetails(VesselManagementDetails item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns a list even though a single child id goes in.
        /// </summary>
        Task<List<CompanySearchResponse>> GetParentCompanyById(string childCompanyId, CancellationToken token);
        Task<UpdateResponse<VesselPerformanceTrial>> SaveVesselPerformanceTrial(VesselPerformanceTrial item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// DeleteVesselPerformance returns the same VesselPerformance inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<VesselPerformance>> SaveVesselPerformance(VesselPerformance item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselServiceRequest>> SaveVesselService(VesselServiceRequest item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Saves a Vessel and returns it wrapped.
        /// </summary>
        Task<UpdateResponse<Vessel>> SaveVesselDetail(Vessel item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// GetCIICorrectionDetails returns the PosEventFuelCorrectionDetail saved here.
        /// </summary>
        Task<UpdateResponse<PosEventFuelCorrectionDetail>> SaveCIICorrectionDetail(PosEventFuelCorrectionDetail item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes one break and no refetch flag.
        /// </summary>
        Task<UpdateResponse<SeaPassageBreak>> SaveBreakInPassage(SeaPassageBreak item, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> UpdateFutureEventsForPortCall(UpdateFutureEventsForPortCallRequest request, CancellationToken token);
        Task<List<GetDataCorrectionHistoryResponse>> GetDataCorrectionHistory(GetDataCorrectionHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Nullable date: a null result is possible and callers must handle it.
        /// </summary>
        Task<DateTime?> GetLatestDateOfVoyageReportingEvent(string vesselId, CancellationToken token);
        /// <summary>
        /// EventVerificationTrackerDataResponse is aliased at the top of this block to the
        /// Model.Marine.VoyageReporting type.
        /// </summary>
        Task<List<EventVerificationTrackerDataResponse>> GetEventVerificationTrackerDetails(EventVerificationTrackerRequest request, CancellationToken token);
        Task<List<ELBReportedTestDetailResponse>> GetEngineLogbookLinkedReportedTest(ELBReportedTestDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns one LinkBilgeSludgeEventDetailResponse by discharge id;
        /// GetBilgeSludgeEventDetailToLink and GetLinkedSludgeBilgeEventDetailToELB return lists of
        /// it.
        /// </summary>
        Task<LinkBilgeSludgeEventDetailResponse> GetBilgeSludgeEventDetailForELB(string dischargeId, CancellationToken token);
        /// <summary>
        /// Takes EngineLogBookDetail items but returns EngineLogBookDetailMain items, so the saved
        /// rows come back as a different type.
        /// </summary>
        Task<UpdateResponse<List<EngineLogBookDetailMain>>> SaveEngineLogBookDetail(List<EngineLogBookDetail> logBookDetail, CancellationToken token);
        Task<List<EngineLogbookDocumentResponse>> GetEngineLogbookApprovedDocuments(EngineLogbookDocumentRequest request, CancellationToken token);
        /// <summary>
        /// EngineLogDetailsRequest is shared by the header, complete, submit, check, tab, watch and
        /// remark calls, so one request can drive the whole logbook screen.
        /// </summary>
        Task<EngineLogBookHeader> GetEngineLogBookHeader(EngineLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Complete and submit return bare bools.
        /// </summary>
        Task<bool> CompleteEngineLogBook(EngineLogDetailsRequest request, CancellationToken token);
        Task<bool> SubmitEngineLogBook(EngineLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Three bool checks report saved, completed and submitted state separately for the same
        /// request.
        /// </summary>
        Task<bool> CheckEngineLogBookSaved(EngineLogDetailsRequest request, CancellationToken token);
        Task<bool> CheckEngineLogBookCompleted(EngineLogDetailsRequest request, CancellationToken token);
        Task<bool> CheckEngineLogBookSubmitted(EngineLogDetailsRequest request, CancellationToken token);
        Task<List<EngineLogBookTab>> GetEngineLogBookTab(EngineLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Returns validation rows for its own request type.
        /// </summary>
        Task<List<ValidateELBOnCompleteResponse>> ValidateEngineLogbookOnComplete(ValidateELBOnCompleteRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by logId string.
        /// </summary>
        Task<EngineLogBookResponse> GetEngineLogBookDetail(string logId, CancellationToken token);
        Task<List<EngineLogBookParameter>> GetEngineLogBookParameter(GetEngineLogBookParameterRequest request, CancellationToken token);
        Task<List<LogBookWatchDetail>> GetLogBookWatchDetail(EngineLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Returns EngineLogBookVesselParameter, but SaveELBVesselParameter takes the Light type,
        /// so the read cannot be passed back unchanged.
        /// </summary>
        Task<List<EngineLogBookVesselParameter>> GetELBVesselParameter(GetELBVesselParameterRequest request, CancellationToken token);
        Task<bool> SaveELBVesselParameter(List<EngineLogBookVesselParameterLight> vesselParameters, CancellationToken token);
        /// <summary>
        /// GetELBConsumptionsByGroupId takes the same GetELBParameterByGroupIdRequest.
        /// </summary>
        Task<List<EngineLogBookParameter>> GetELBParameterByGroupId(GetELBParameterByGroupIdRequest request, CancellationToken token);
        /// <summary>
        /// Takes and returns lists of EngineLogBookMain.
        /// </summary>
        Task<UpdateResponse<List<EngineLogBookMain>>> SaveEngineLogBook(List<EngineLogBookMain> logBookData, CancellationToken token);
        /// <summary>
        /// Returns one reported test for a request; GetEngineLogbookReportedTest and
        /// GetEngineLogbookLinkedReportedTest return lists for the same request type.
        /// </summary>
        Task<ELBReportedTestDetailResponse> GetELBReportedTestByName(ELBReportedTestDetailRequest request, CancellationToken token);
        Task<List<ELBReportedTestDetailResponse>> GetEngineLogbookReportedTest(ELBReportedTestDetailRequest request, CancellationToken token);
        Task<List<EngineLogBookDefaultRemarks>> GetEngineLogBookDefaultRemarks(EngineLogDetailsRequest request, CancellationToken token);
        Task<List<EngineLogBookRemark>> GetEngineLogBookRemark(EngineLogDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Both return DrillCampaignHistoryDetail, one from a request and one from an engine
        /// logbook id.
        /// </summary>
        Task<List<DrillCampaignHistoryDetail>> GetDrillDetailToMapForELBRemark(DrillCampaignHistoryRequest request, CancellationToken token);
        Task<List<DrillCampaignHistoryDetail>> GetLinkedDrillCampaignDetailToELB(string engineLogbookId, CancellationToken token);
        /// <summary>
        /// EngineLogbookLogDateRequest also drives GetELBLinkedDrillCampaignDetail and
        /// GetELBLinkedEnvManEventDetail.
        /// </summary>
        Task<EngineLogbookLogDateResponse> GetEngineLogbookByLogDate(EngineLogbookLogDateRequest request, CancellationToken token);
        Task<List<VesModuleAssociationDetail>> GetELBLinkedDrillCampaignDetail(EngineLogbookLogDateRequest request, CancellationToken token);
        Task<List<LinkBilgeSludgeEventDetailResponse>> GetBilgeSludgeEventDetailToLink(LinkBilgeSludgeEventDetailRequest request, CancellationToken token);
        Task<List<VesModuleAssociationDetail>> GetELBLinkedEnvManEventDetail(EngineLogbookLogDateRequest request, CancellationToken token);
        Task<List<LinkBilgeSludgeEventDetailResponse>> GetLinkedSludgeBilgeEventDetailToELB(string engineLogbookId, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> SaveVesselMETypeByVesselId(SaveVesselMETypeByVesselIdRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by vesselId and returns a bool.
        /// </summary>
        Task<bool> GenerateLogBookParameter(string vesselId, CancellationToken token);
        Task<EngineLogbookEventHeaderResponse> GetELBEventHeaderDetail(GetELBEventHeaderDetailRequest request, CancellationToken token);
        Task<List<ELBAuditLogResponse>> GetELBAuditLogs(ELBAuditLogRequest request, CancellationToken token);
        /// <summary>
        /// Uses GetELBVesselParameterRequest, the same request as GetELBVesselParameter.
        /// </summary>
        Task<List<ELBTabGroupResponse>> GetGroupsVisibilityByTabId(GetELBVesselParameterRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Model.Marine.VesselDetails;
    using EvraTo.Framework.Common.Model.Marine.Common;
    using EvraTo.Framework.Common.Model.Marine.OfficeCertificate;
    using EvraTo.Framework.Common.Model.Marine.Eforms;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections;
    using EvraTo.Framework.Common.Model.Purchasing;
    using System;
    using EvraTo.Framework.Common.Model.Analysis;
    using EvraTo.Framework.Common.Model.Marine.PMSSpares;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Model.Marine.PMSComponent;
    using EvraTo.Framework.Common.Model.SalesOrder;
    using EvraTo.Framework.Common.Model.EngineLogBook;
    using SaveRiskAssessmentDetailRequest = EvraTo.Contracts.Custom.PlannedMaintenance.SaveRiskAssessmentDetailRequest;
    using VesselDetailsRequest = EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel.VesselDetailsRequest;
    using VesselDetailsResponse = EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel.VesselDetailsResponse;
    using EvraTo.Framework.Dashboard.SSTechnicalManager.Model;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.ELBConsumptionsByGroupIdToOffhireIncidentDetailForVoyageActivities.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Shares GetELBParameterByGroupIdRequest with GetELBParameterByGroupId but returns
        /// ELBFuelAttributeDetail.
        /// </summary>
        Task<List<ELBFuelAttributeDetail>> GetELBConsumptionsByGroupId(GetELBParameterByGroupIdRequest request, CancellationToken token);
        /// <summary>
        /// The element type is qualified as CommonContracts.UserFleet.
        /// </summary>
        Task<List<CommonContracts.UserFleet>> GetUserFleetsForDashboard(string fleetType, CancellationToken token);
        Task<List<UpcomingPortDetail>> GetUpcomingPorts(string vesselId, CancellationToken token);
        /// <summary>
        /// The token has a default value, so this call can be made with no arguments at all.
        /// </summary>
        Task<List<string>> GetUserResponsibleVesselsImoForNotificationService(CancellationToken token = default);
        /// <summary>
        /// Vessel count calls return BaseSummaryViewModel, each from its own request type.
        /// </summary>
        Task<List<BaseSummaryViewModel>> GetTechnicalManagerVesselCountList(TechnicalManagerVesselCountListRequest request, CancellationToken token);
        Task<List<InspectionAndVettingDetails>> GetTBDBInspectionVettingFindings(TBDBInspectionVettingFindingsRequest request, CancellationToken token);
        Task<List<CertificateDetails>> GetTMDBOverdueCertificateDetails(TMDBOverdueCertificateDetailsRequest request, CancellationToken token);
        Task<List<PMSTechAndInspOverdueDefectsDetails>> GetTMDBPmstechnicalAndInspectionOverdueDefects(TMDBPMSTechnicalAndInspectionOverdueDefectsRequest request, CancellationToken token);
        Task<List<PMSTechnicalDryDockDetails>> GetTMDBPmsTechnicalDryDock(TMDBPmsTechnicalDryDockRequest request, CancellationToken token);
        Task<List<BaseSummaryViewModel>> GetTMDBVesselCountCommercialAndBusiness(TMDBCommercialAndBusinessVesselCountRequest request, CancellationToken token);
        Task<List<OffHireDetails>> GetTMDBOffHire(TMDBOffHireRequest request, CancellationToken token);
        Task<List<UnderPerformanceDetails>> GetTMDBFuelAndSpeedConsumption(TMDBFuelAndSpeedConsumptionRequest request, CancellationToken token);
        Task<List<TechnicalManagementDetails>> GetTMDBTechnicalManagementVessels(TMDBTechnicalManagementVesselsDetailsRequest request, CancellationToken token);
        Task<List<BaseSummaryViewModel>> GetTMDBVesselCountInspectionAndVetting(TMDBInspectionAndVettingVesselCountRequest request, CancellationToken token);
        Task<List<BaseSummaryViewModel>> GetTMDBVesselCountPMSAndTechnical(TMDBPMSAndTechnicalVesselCountRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> CheckVesModuleAssociationMappingExist(CheckVesModuleAssociationMappingRequest request, CancellationToken token);
        Task<List<VesselTechnicalOfficeResponse>> GetVesselTechnicalOffice(VesselTechnicalOfficeRequest request, CancellationToken token);
        Task<List<VesAttributeLookupDetailResponse>> GetVesAttributeLookupDetails(VesAttributeLookupDetailRequest request, CancellationToken token);
        Task<List<VesselClientOwnerResponse>> GetVesselClientOwner(VesselClientOwnerRequest request, CancellationToken token);
        Task<List<VesselDetailForSelectedMenuTypeRes>> GetVesselAttributeDetailForSelectedMenuType(VesselDetailForSelectedMenuTypeReq request, CancellationToken token);
        Task<List<VesselDetailByCoyIdResponse>> GetVesselDetailByCoyId(VesselDetailByCoyIdRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;; GetDeletedComponents lists what can be retrieved.
        /// </summary>
        Task<UpdateResponse<bool>> RetrieveComponent(string componentId, CancellationToken token);
        Task<List<VesselSpecificAttributeHierarchy>> GetHDMVesselAttributeHierarchy(string vesselId, CancellationToken token);
        /// <summary>
        /// Saves the NoonReportDetails type that GetNoonReportDetails reads.
        /// </summary>
        Task<UpdateResponse<NoonReportDetails>> SaveNoonReportDetails(NoonReportDetails dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Saves the VesselInventory type that GetSparePartDetailsByVivId returns.
        /// </summary>
        Task<UpdateResponse<VesselInventory>> SaveSparePartDetail(VesselInventory vesselInventory, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Spares and consumables trees, master and vessel, share ComponentCategoryTreeRequest and
        /// ComponentCategoryTreeResponse.
        /// </summary>
        Task<List<ComponentCategoryTreeResponse>> GetSparesRequisitionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetSparesRequisitionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetConsumablesRequisitionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetConsumablesRequisitionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        /// <summary>
        /// SaveRiskAssessmentDetailRequest is aliased at the top of this block to the
        /// PlannedMaintenance type.
        /// </summary>
        Task<UpdateResponse<bool>> SaveRiskAssessmentDetail(SaveRiskAssessmentDetailRequest request, CancellationToken token);
        /// <summary>
        /// Get and save take the same MappedSafetyPrecautionRequest.
        /// </summary>
        Task<List<MappedSafetyPrecautionResponse>> GetMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token);
        /// <summary>
        /// VesselDetailsRequest and VesselDetailsResponse are aliased at the top of this block to
        /// the Custom.Vessel types.
        /// </summary>
        Task<List<VesselDetailsResponse>> GetVesselDetails(VesselDetailsRequest request, CancellationToken token);
        Task<FairplayVesselDetail> GetFairplayVesselDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Saving Fairplay detail returns only a bool.
        /// </summary>
        Task<bool> SaveFairplayVesselDetail(FairplayVesselDetail request, CancellationToken token);
        Task<List<OfficeCertificateTypesResponse>> GetOfficeCertificateTypes(OfficeCertificateTypesRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is named request though it is a string id.
        /// </summary>
        Task<OfficeCertificateDetails> GetOfficeCertificateById(string request, CancellationToken token);
        Task<UpdateResponse<OfficeCertificateDetails>> SaveOfficeCertificate(OfficeCertificateDetails request, CancellationToken token);
        Task<List<LinkedEFormDetail>> GetLinkedEFormDetails(LinkedEFormRequest request, CancellationToken token);
        Task<List<SparePartPurchaseCostResponse>> GetSpareLastPurchaseCost(SparePartPurchaseCostRequest request, CancellationToken token);
        Task<List<InspectionIsmCodeResponse>> GetInspectionIsmCodeByViqId(string viqId, CancellationToken token);
        /// <summary>
        /// Nullable bool: null is a valid argument.
        /// </summary>
        Task<List<InventoryStockReasonCodes>> GetInventoryStockReasonCodes(bool? isActive, CancellationToken token);
        Task<bool> SaveEventVerificationStatus(EventVerificationStatusRequest request, CancellationToken token);
        Task<List<FutureEventDetailsResponse>> GetFutureEventDetailsForEvent(FutureEventDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes a PMSComponentRequest, the type GetEditComponentRequest returns.
        /// </summary>
        Task<UpdateResponse<bool>> SaveEditComponentRequest(PMSComponentRequest request, CancellationToken token);
        /// <summary>
        /// Takes PendingComponentRequest, the same type GetPendingComponentRequestList uses.
        /// </summary>
        Task<PMSComponentRequest> GetEditComponentRequest(PendingComponentRequest request, CancellationToken token);
        /// <summary>
        /// Takes only a token.
        /// </summary>
        Task<List<WorkOrderReasonDetail>> GetReasonsToRescheduleWorkOrder(CancellationToken token);
        Task<CustomerContactResponse> GetCustomerContactDetails(CustomerContactRequest request, CancellationToken token);
        Task<List<BreakInPassageOffhireIncidentResponse>> GetOffhireIncidentDetailForVoyageActivities(BreakInPassageOffhireIncidentRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Contracts.Custom.Performance;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PcInventory;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.Model.Common;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetJobTypeToGetPortNoonAndConsumptionDetails.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// The maintenance type is nullable, so null can be passed.
        /// </summary>
        Task<List<Lookup>> GetJobType(MaintenanceType? maintenanceType, CancellationToken token);
        Task<WorkOrderJsaJobDetail> GetJsaDetailForWorkOrder(GetJsaDetailForWorkOrderRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetJSAMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetJSAMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetJSAVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetJSAVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        /// <summary>
        /// The return type is written out with its namespace.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.Vessel.LoadDisPortOperation> GetLastLoadDisPortOperations(string vesselId, CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLeftManagmentReasons(CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLubeOilGradeTypeSpecs(CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetLuboilGradeSpecificationLookup(CancellationToken token);
        Task<List<PortEventAttributeDetail>> GetLubOilRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token);
        Task<MakerDetail> GetMakerDetailsById(string makerIdentifier, CancellationToken token);
        /// <summary>
        /// The management lookups take only a token.
        /// </summary>
        Task<List<VesselManagementOfficeService>> GetManagementOfficeService(CancellationToken token);
        Task<List<VesselManagementResponsibilityService>> GetManagementResponsibilityType(CancellationToken token);
        Task<List<VesselManagementType>> GetManagementType(CancellationToken token);
        Task<List<MasterCertificatePreview>> GetMasterCertificates(MasterCertificatePreviewFilter filterList, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        /// <summary>
        /// Takes only a token; nothing in the signature names the user.
        /// </summary>
        Task<List<VesselPreview>> GetMyResponsibleVessels(CancellationToken token);
        Task<ChangeInDestination> GetNewChangeInDestination(string posListId, CancellationToken token);
        Task<List<VesselDrydockIwsResponse>> GetNextDryDockIWSDetail(SurveyAndServiceDetailRequest request, CancellationToken token);
        Task<VesselDryDockIwsdetail> GetSurveyAndServiceDetailsById(string vdiId, CancellationToken token);
        Task<VesselNonTradingPeriodDetail> GetNonTradingPeriodForEdit(GetNonTradingPeriodForEditRequest request, CancellationToken token);
        Task<List<NonUpdatedCounterComponentResponse>> GetNonUpdatedCounterComponent(NonUpdatedCounterComponentRequest request, CancellationToken token);
        Task<List<Lookup>> GetNoonCommentCategoryReasons(string commentCategoryId, CancellationToken token);
        /// <summary>
        /// SaveNoonReport24HrWeather saves the list read here.
        /// </summary>
        Task<List<NoonReport24Hweather>> GetNoonReport24Hweather(string spaId, CancellationToken token);
        /// <summary>
        /// Each noon report section has its own read and request type, and a matching save further
        /// down the interface.
        /// </summary>
        Task<NoonReportConsumptionCapacityRob> GetNoonReportConsumptionCapacityRob(GetNoonReportConsumptionCapacityRobRequest request, CancellationToken token);
        Task<NoonReportFreshWaterLubeOil> GetNoonReportFreshWaterLubeOil(GetNoonReportFreshWaterLubeOilRequest request, CancellationToken token);
        Task<NoonReportNavigation> GetNoonReportNavigation(GetNoonReportNavigationRequest request, CancellationToken token);
        Task<NoonReportSummary> GetNoonReportSummary(string spaId, CancellationToken token);
        Task<NoonReportVesselDraft> GetNoonReportVesselDraft(GetNoonReportVesselDraftRequest request, CancellationToken token);
        Task<NoonReportWeather> GetNoonReportWeather(GetNoonReportWeatherRequest request, CancellationToken token);
        Task<NoonReportSlipAndPowerOutput> GetNoonSlipAndPowerOutput(GetNoonSlipAndPowerOutputRequest request, CancellationToken token);
        Task<List<VoyageActivityOffHire>> GetOffHireByPosId(string positionListId, CancellationToken token);
        Task<List<Lookup>> GetOilGradeType(string oilCategory, CancellationToken token);
        Task<List<Lookup>> GetOilGradeTypes(string robTypeId, CancellationToken token);
        Task<List<Lookup>> GetOilGradeTypesForLubOil(string gradeSpcification, CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetOMVInspectionActionType(bool? isApplicableForInspectionType, CancellationToken token);
        /// <summary>
        /// Nullable int: the count may be null.
        /// </summary>
        Task<int?> GetOnboardCrewCountOfVessel(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetOnboardDepartmentDetail(string vesselId, CancellationToken token);
        Task<OverhaulJobDetail> GetOverhaulJobDetail(GetOverhaulJobDetailRequest request, CancellationToken token);
        /// <summary>
        /// SearchPartRequest also drives GetSpareParts and FindSparePartPaged, though
        /// FindSparePartPaged returns a different row type.
        /// </summary>
        Task<PagedResponse<List<SearchPartResponse>>> GetPartsForReportWorkOrder(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes a VesselAttributeLookup enum value, like GetVesAttributeLookUp.
        /// </summary>
        Task<List<Lookup>> GetPCInventoryAntivirusSoftwares(VesselAttributeLookup antivirusSoftware, CancellationToken token);
        Task<List<ReschedulePendingAck>> GetPendingAcknowledgement(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns a plain int.
        /// </summary>
        Task<int> GetPendingRequestCount(string vesselId, CancellationToken token);
        Task<CompareVesPerformanceResponse> GetPerformanceDataForCompare(CompareVesPerformanceRequest request, CancellationToken token);
        Task<List<PitchAndRoll>> GetPitchAndRollLookup(CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetPMSMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetPMSMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetPMSVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetPMSVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<PortCallAgentDetail> GetPortAgentDetail(string posId, CancellationToken token);
        /// <summary>
        /// Returns VoyageActivityDelay, like GetDelaysByPosId, which also takes positionListId.
        /// </summary>
        Task<List<VoyageActivityDelay>> GetPortCallDelay(string positionListId, CancellationToken token);
        Task<PortCallFuelCosumptionResponse> GetPortCallFuelCosumptionDetails(PortCallFuelCosumptionRequest request, CancellationToken token);
        Task<PortCallHeaderDetail> GetPortCallHeaderDetail(GetPortCallHeaderDetailRequest request, CancellationToken token);
        /// <summary>
        /// GetPortCallLocationDetail, GetPortDetailByVoyage and SavePortCallLocationDetail share
        /// PortCallLocationDetail.
        /// </summary>
        Task<PortCallLocationDetail> GetPortCallLocationDetail(string posId, CancellationToken token);
        Task<List<PortCallLocationEventDetail>> GetPortCallLocationEventList(string positionListId, CancellationToken token);
        Task<PortCallLocationDetail> GetPortDetailByVoyage(GetPortDetailByVoyageRequest request, CancellationToken token);
        /// <summary>
        /// Returns PortEventDetails, the type SavePortEventAndRobDetails saves.
        /// </summary>
        Task<PortEventDetails> GetPortEventAndRobDetails(string psfId, CancellationToken token);
        /// <summary>
        /// Returns PortEvent, which SavePortEvent accepts.
        /// </summary>
        Task<PortEvent> GetPortEventById(string psfId, CancellationToken token);
        Task<PortEventDetails> GetPortNoonAndConsumptionDetails(PortEventRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.DefectManager;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.ShipsureUpdater;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Marine;
    using EvraTo.Framework.Common.Model.Marine.Common;
    using EvraTo.Framework.Common.Model.Marine.InspectionManager;
    using EvraTo.Framework.Common.Model.Marine.PMSInventory;
    using EvraTo.Framework.Common.Model.Marine.PMSOrders;
    using EvraTo.Framework.Common.Model.Marine.Shared;
    using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Model.Marine.CertificateManager;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Framework.Common.Model.VChat;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using System.Threading;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Framework.Common.Model.Marine.VesselDetails;
    using EvraTo.Framework.Common.Model.Document;
    using LinkedModuleDetailRequest = EvraTo.Contracts.Custom.Common.LinkedModuleDetailRequest;
    using LinkedOrderRequisitionDetail = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrderRequisitionDetail;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetPortAlertDetailsForActivityToGetAwaitingPortAlertDashboardDetails.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// This block imports System.Threading, yet its tokens are written out with the namespace;
        /// both forms name the same type.
        /// </summary>
        Task<List<ActivityPortAlertDetailResponse>> GetPortAlertDetailsForActivity(ActivityPortAlertDetailRequest request, System.Threading.CancellationToken token);
        Task<List<ActivitySpecificDetailResponse>> GetPortBerthMissingDetailsForActivity(ActivitySpecificDetailRequest request, System.Threading.CancellationToken token);
        Task<List<PortCallPendingAlertDetail>> GetPortCallPendingAlertDetails(string vesselId, System.Threading.CancellationToken token);
        /// <summary>
        /// LinkedModuleDetailRequest is aliased at the top of this block to the Custom.Common type.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.VoyageReporting.LinketalteFenBreakInPassageDetail>> GetLinketalteFenBreakInPassage(LinkedModuleDetailRequest request, System.Threading.CancellationToken token);
        Task<List<VesselAttributeLookupResponse>> GetVesselAttributeLookup(VesselAttributeLookupRequest request, System.Threading.CancellationToken token);
        Task<List<LinkedInsuranceClaimsResponse>> GetLinkedInsuranceClaims(LinkedModuleDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// LinkedOrderRequisitionDetail is aliased at the top of this block to the
        /// Model.Marine.PMSOrders type.
        /// </summary>
        Task<List<LinkedOrderRequisitionDetail>> GetLinkedRequisitions(LinkedModuleDetailRequest request, System.Threading.CancellationToken token);
        Task<List<LinkedDryDockReponse>> GetLinkedDryDockDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token);
        Task<MaxRiskAndSafetyHeaderResponse> GetMaxRiskAndSafetyForHeader(MaxRiskAndSafetyHeaderRequest request, System.Threading.CancellationToken token);
        Task<List<LinkedInspectionFindingsResponse>> GetLinkedInspectionFindingDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token);
        Task<DashboardInspectionSummary> GetVesselInspDashboardSummary(string vesselId, System.Threading.CancellationToken token);
        Task<List<InspectionSystemAreaResponse>> GetInspectionSystemAreas(InspectionSystemAreaRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a paged response though the request is not wrapped in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<InspectionFindingResponse>>> GetOutstandingFindings(OutstandingFindingRequest request, System.Threading.CancellationToken token);
        Task<string> GenerateMultipleInspectionSectionPhotographReport(MultipleInspectionSectionPhotographReportRequest request, System.Threading.CancellationToken token);
        Task<List<SelectedSectionInspectionDetail>> GetPreviousInspectionsForSelectedTemplateSection(SelectedSectionPreviousInspectionRequest request, System.Threading.CancellationToken token);
        Task<List<InspectionOverviewPlanningResponse>> GetInspectionOverviewPlanningDetail(InspectionOverviewPlanningRequest request, System.Threading.CancellationToken token);
        Task<CertificateDashboardDetailResponse> GetVesselDashboardCertificateStats(string vesselId, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes only a token.
        /// </summary>
        Task<List<CertificatesOnVesselDetailsResponse>> GetAllCertificatesOnVesselDetails(System.Threading.CancellationToken token);
        Task<CertificatesOnVesselDetailsResponse> GetCertificatesOnVesselDetailById(string scdId, System.Threading.CancellationToken token);
        /// <summary>
        /// Saves a SaveCertificatesOnVesselDetail with a refetch flag.
        /// </summary>
        Task<UpdateResponse<SaveCertificatesOnVesselDetail>> SaveShipsureVesselCertificateDetail(SaveCertificatesOnVesselDetail request, bool refetchAfterSave, System.Threading.CancellationToken token);
        Task<List<CertificateDetailsByVesselIdsResponse>> GetAllCertificateDetailsByVesselIds(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Count calls share CertificateDetailsByVesselIdsRequest with
        /// GetAllCertificateDetailsByVesselIds.
        /// </summary>
        Task<CertificatesCountByVesselIdsResponse> GetShipsureVesselCertificateCount(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token);
        Task<List<CertificatesCountByVesselIdsResponse>> GetShipsureVesselCertificateByVesselCount(CertificateDetailsByVesselIdsRequest request, System.Threading.CancellationToken token);
        Task<List<DefectAuditLogDetail>> GetDefectAuditLogDetail(DefectAuditLogRequest request, System.Threading.CancellationToken token);
        Task<List<DocManLinkedDefectWODetailResponse>> GetDocManLinkedDefectWODetail(string fileId, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a paged response from an unwrapped request.
        /// </summary>
        Task<PagedResponse<List<ProjectLookupSearchResponse>>> GetProjectLookupSearch(ProjectLookupSearchRequest request, System.Threading.CancellationToken token);
        Task<VesselCurrentFleetDetails> GetCurrentMappedFleetByVesId(string vesselId, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns InternetResponse, not UpdateResponse or PagedResponse.
        /// </summary>
        Task<InternetResponse<List<VChatChannelItemResponse>>> GetShipsureChannels(VChatChannelItemRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns bare OilBrandDetails rather than UpdateResponse.
        /// </summary>
        Task<OilBrandDetails> SaveOilBrandDetails(OilBrandDetails request, System.Threading.CancellationToken token);
        Task<OilBrandDetails> GetOilBrandDetailsById(string grdId, System.Threading.CancellationToken token);
        Task<PagedResponse<List<OilBrandDetailsListPagedResponse>>> GetOilBrandDetailsListPaged(CorePagedRequest<OilBrandPagedRequest> request, System.Threading.CancellationToken token);
        /// <summary>
        /// The count and details calls share PortAlertAcknowledgementRequest.
        /// </summary>
        Task<int> GetAwaitingPortAlertDashboardCount(PortAlertAcknowledgementRequest request, System.Threading.CancellationToken token);
        Task<List<PortAlertAcknowledgementResponse>> GetAwaitingPortAlertDashboardDetails(PortAlertAcknowledgementRequest request, System.Threading.CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Net.Http;
    using Newtonsoft.Json;
    using EvraTo.Contracts;
    using EvraTo.DataServices.Shared;
    using System.ComponentModel.DataAnnotations;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.WorkAndRest;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using System.Threading;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetPortRobSummaryDetailToGetSystemArea.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<PortRobDraftSummary> GetPortRobSummaryDetail(string posId, CancellationToken token);
        Task<PortTugEventDetail> GetPortTugEventDetail(string eventId, CancellationToken token);
        /// <summary>
        /// Takes a PosActivityTypeLookupCode enum value.
        /// </summary>
        Task<List<PosActivityType>> GetPosActivityType(PosActivityTypeLookupCode posActivityType, CancellationToken token);
        Task<List<Lookup>> GetPosAttributeBasedOnParamMapping(GetPosAttributeBasedOnParamMappingRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of codes.
        /// </summary>
        Task<List<Lookup>> GetPosAttributeLookup(List<PosAttributeLookupCode> request, CancellationToken token);
        Task<List<POSBunkeringFuelDetailResponse>> GetPOSBunkeringFuelDetail(POSBunkeringFuelDetailRequest request, CancellationToken token);
        Task<SeaPassageBreak> GetPosSeaBreakByPosSeaBreakId(string spbId, CancellationToken token);
        Task<PostponementSetupResponse> GetPostponementSetupDetails(PostponementSetupRequest request, CancellationToken token);
        /// <summary>
        /// Returns PostponeWODetail, the type PostponeWorkorder accepts.
        /// </summary>
        Task<PostponeWODetail> GetPostponeWorkOrderDetail(GetPostponeWorkOrderDetailRequest request, CancellationToken token);
        Task<List<Lookup>> GetPosTradeType(CancellationToken token);
        Task<List<Lookup>> GetPosTradeTypeForVoyage(string vesselId, CancellationToken token);
        /// <summary>
        /// Both return VoyageReportPrevFaopDetail; GetPrevFaopDetails takes the
        /// GetFaopDetailRequest that GetFaopDetail also takes.
        /// </summary>
        Task<VoyageReportPrevFaopDetail> GetPrevEospDetails(GetPrevEospDetailsRequest request, CancellationToken token);
        Task<VoyageReportPrevFaopDetail> GetPrevFaopDetails(GetFaopDetailRequest request, CancellationToken token);
        Task<PortDraftDetail> GetPreviousDraftDetailForPort(GetPreviousDraftDetailForPortRequest request, CancellationToken token);
        Task<PreviousSeaPassageDetails> GetPreviousNoonReportDetail(GetPreviousNoonReportDetailRequest request, CancellationToken token);
        Task<List<PortEngineRunningHours>> GetPrevRunningHrsForPortEvent(GetPrevRunningHrsForPortEventRequest request, CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetPscGroupCodes(CancellationToken token);
        Task<List<Lookup>> GetRALookupList(List<RAAttributeLookupCodes> listLookupCodes, CancellationToken token);
        Task<List<Lookup>> GetRankFromDepartmentId(GetRankFromDepartmentIdRequest request, CancellationToken token);
        /// <summary>
        /// ReactivatePostponedWorkOrders takes a ReactivationDetailRequest, not these rows.
        /// </summary>
        Task<List<PostponementDetail>> GetReactivationWorkOrders(PostponementRequest request, CancellationToken token);
        Task<RegimeDetail> GetRegimeDetail(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetRegimes(CancellationToken token);
        Task<List<RelatedJobsDetailResponse>> GetRelatedJobsDetail(RelatedJobsDetailRequest request, CancellationToken token);
        Task<List<ReportWorkdoneDetailList>> GetReportWorkDoneList(string vesselId, CancellationToken token);
        Task<List<RescheduleWorkOrderDetail>> GetRescheduleHistoryByPwhId(string workOrderHistoryId, CancellationToken token);
        Task<List<WorkOrderResceduleDetail>> GetRescheduleRequestList(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes RescheduleRequest, the type Acknowledge and CancelWorkOrderRescheduleRequest take.
        /// </summary>
        Task<RescheduleWorkOrderDetail> GetRescheduleWOForEdit(RescheduleRequest request, CancellationToken token);
        Task<List<WorkOrderResceduleDetail>> GetRescheduleWOHistory(GetRescheduleWOHistoryRequest request, CancellationToken token);
        /// <summary>
        /// GetWorkOrderPlannedForRules shares PMSRescheduleRulesRequest and
        /// PMSRescheduleRulesResponse.
        /// </summary>
        Task<PMSRescheduleRulesResponse> GetRescheduleWorkOrderRules(PMSRescheduleRulesRequest request, CancellationToken token);
        Task<List<ReviseRescheduleHistory>> GetReviseRescheduleHistory(string porId, CancellationToken token);
        Task<List<RiskAssessmentResponse>> GetRiskAssessmentDetails(RiskAssessmentRequest request, CancellationToken token);
        Task<List<RiskTypeDetail>> GetRiskTypeDetail(CancellationToken token);
        Task<List<RoundsJobParameter>> GetRoundJobHistoryParameter(RoundsScheduleTaskRequest request, CancellationToken token);
        Task<List<UnplannedWorkOrderDetail>> GetRoundJobHistorySWO(GetRoundJobHistorySWORequest request, CancellationToken token);
        Task<PagedResponse<List<RoundScheduleTaskHistoryResponse>>> GetRoundScheduleTaskHistoryDetail(CorePagedRequest<RoundScheduleTaskHistoryRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes GetCertficateWODetailForReportRequest, which GetCertficateWODetailForReport also
        /// takes.
        /// </summary>
        Task<RoundsReportWorkOrder> GetRoundsWODetailForReport(GetCertficateWODetailForReportRequest request, CancellationToken token);
        Task<List<ScheduleTaskHSERisk>> GetScheduleTaskHSERisks(string scheduleTaskId, CancellationToken token);
        /// <summary>
        /// Returns PosList, the type SaveSeaPassageActivity saves.
        /// </summary>
        Task<PosList> GetSeaPassageActivity(GetSeaPassageActivityRequest request, CancellationToken token);
        Task<PosList> GetSeapassageDetailByVoyage(GetSeapassageDetailByVoyageRequest request, CancellationToken token);
        Task<SeaPassageHeaderDetail> GetSeaPassageHeaderDetail(GetSeaPassageHeaderDetailRequest request, CancellationToken token);
        Task<SeaPassageActivity> GetSeaPassageReports(GetSeaPassageReportsRequest request, CancellationToken token);
        Task<SeaPassageSummary> GetSeaPassageSummary(string posId, CancellationToken token);
        Task<List<Lookup>> GetSecurityLevelForDropdown(CancellationToken token);
        Task<SeaPassageDetail> GetSelectedFaopDetail(string spaId, CancellationToken token);
        Task<PortActivityDetails> GetSelectedPortCallDetail(string positionListId, CancellationToken token);
        Task<SeaPassageCharterDetail> GetSelectedSeaPassageDetails(string positionListId, CancellationToken token);
        Task<List<Lookup>> GetSharedComponentsByVivId(string vesselInventoryId, CancellationToken token);
        Task<PagedResponse<List<SearchPartResponse>>> GetSpareParts(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Returns WorkOrderDetail, like GetWorkOrderDetail, but is keyed by schedule task id.
        /// </summary>
        Task<WorkOrderDetail> GetStandingWorkOrderDetail(string scheduleTaskId, CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetSubstandardActs(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetSubstandardConditions(CancellationToken token);
        Task<List<Lookup>> GetSubSystemArea(string systemAreaId, CancellationToken token);
        Task<PagedResponse<List<RescheduleLinkedWorkOrder>>> GetSupportingJobHistory(CorePagedRequest<SupportingJobHistoryRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// SaveSupportingNotes saves one ScheduleTaskSupportingNotes.
        /// </summary>
        Task<List<ScheduleTaskSupportingNotes>> GetSupportingNotesDetail(string pstId, CancellationToken token);
        Task<List<UnplannedWorkOrderDetail>> GetSupportingShipsWODetail(GetSupportingShipsWODetailRequest request, CancellationToken token);
        Task<List<SwellHeight>> GetSwellHeightLookup(CancellationToken token);
        Task<List<SwellLength>> GetSwellLengthLookup(CancellationToken token);
        /// <summary>
        /// Takes only a token, while GetSystemAreaDetail takes a vesselId.
        /// </summary>
        Task<List<Lookup>> GetSystemArea(CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using VesselManagementDetail = EvraTo.Framework.Common.Model.Marine.VesselDetails.VesselManagementDetail;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Windows;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Newtonsoft.Json;
    using EvraTo.DataServices.Shared;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Contracts;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Contracts.Custom.Performance;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
    using EvraTo.Contracts.Custom.VoyageReporting.TRES;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.Custom.WorkAndRest;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetSystemAreaDetailToGetVesselManagementDetailContract.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<List<Lookup>> GetSystemAreaDetail(string vesselId, CancellationToken token);
        Task<List<SystemAreaHierarchyResponse>> GetSystemAreaHierarchy(string systemAreaId, CancellationToken token);
        Task<List<Lookup>> GetTankCargoType(CancellationToken token);
        Task<List<Lookup>> GetTankHeatType(CancellationToken token);
        Task<List<Lookup>> GetTankLocation(CancellationToken token);
        /// <summary>
        /// Takes TresRequest, parallel to the StormGeo call.
        /// </summary>
        Task<TresIntegrationResponse> GetTresSeaPassageEventData(TresRequest request, CancellationToken token);
        Task<List<TrialGraphDetail>> GetTrialPreviousPerformance(GetTrialPreviousPerformanceRequest request, CancellationToken token);
        Task<List<RiskAssessmentSystemAreaDetail>> GetTypeWiseSystemAreaDetail(CancellationToken token);
        Task<UnplannedWorkOrderHeaderDetail> GetUnplannedWOHeaderDetail(string componentId, CancellationToken token);
        Task<List<UnsyncedCertificateCategories>> GetUnsyncedCertificateDetail(string certificateId, CancellationToken token);
        Task<List<UpcomingPortActivityDetails>> GetUpcomingPortActivitiesByDate(UpcomingPortCallRequest request, CancellationToken token);
        Task<string> GetUserSiteType(CancellationToken token);
        Task<List<Lookup>> GetUtcListForDropdown(CancellationToken token);
        Task<List<VesselAccomodationAndCategory>> GetVesAccomodationAndCategory(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetVesAttributeLookUp(VesselAttributeLookup attributeLookupCode, CancellationToken token);
        /// <summary>
        /// Takes UserMenuItem, like the completed and rescheduled work order lists.
        /// </summary>
        Task<List<VesselCertificateSummaryStatResponse>> GetVesCertSummaryStats(UserMenuItem menuItem, CancellationToken token);
        Task<List<VesselEngineDetail>> GetVesComponentBySysAreaId(ComponentParameterValueRequest request, CancellationToken token);
        Task<List<VesselParticularSpecificDetail>> GetVesParticularSpecificDetail(string vesselParticularIdentifier, CancellationToken token);
        Task<List<PerformanceTrialAttribute>> GetVesPerformanceTrialAttr(CancellationToken token);
        Task<List<VesselPositionLookup>> GetVesPositionForRequisition(GetVesPositionForRequisitionRequest request, CancellationToken token);
        Task<List<VesselPositionLookup>> GetVesPositionListForReceipt(GetVesPositionListForReceiptRequest request, CancellationToken token);
        Task<AccountCompanyInfo> GetVesselAccForCharter(string vesselId, CancellationToken token);
        Task<List<AgentDetail>> GetVesselAgents(CancellationToken token);
        Task<List<AgentDetail>> GetVesselAgentsByPortId(string portId, CancellationToken token);
        Task<List<VesselAgent>> GetVesselAgentsByPositionList(GetVesselAgentsByPositionListRequest request, CancellationToken token);
        Task<List<Lookup>> GetVesselAgentTypes(CancellationToken token);
        Task<List<VesselAgreementUnionAndSubscription>> GetVesselAgreements(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetVesselAgreementType(CancellationToken token);
        Task<List<VesselOilCapacity>> GetVesselCapacityById(string vesselId, CancellationToken token);
        Task<List<VesselCargoCrane>> GetVesselCargoCraneByVesselId(string vesselId, CancellationToken token);
        Task<VesselCargoDetail> GetVesselCargoDetail(GetVesselCargoDetailRequest request, CancellationToken token);
        Task<List<VesselCargoContainerHoldsAndCapacityDimension>> GetVesselCargoHoldByVesselId(string vesselId, CancellationToken token);
        Task<List<VesselCargoSpecification>> GetVesselCargoSpecification(string vesGenTypeId, CancellationToken token);
        Task<List<VesselCargoTankCapacity>> GetVesselCargoTankByVesselId(string vesselId, CancellationToken token);
        Task<VesselCertificate> GetVesselCertificate(VesselCertificateRequest request, CancellationToken token);
        Task<CertificateDetail> GetVesselCertificateById(string vesselCertificateId, CancellationToken token);
        Task<PagedResponse<List<CertificateSummaryItem>>> GetVesselCertificatePaged(CorePagedRequest<VesselCertificateFilter> pageRequest, CancellationToken token);
        Task<List<VesselCertificateRestrictions>> GetVesselCertificateRestrictions(string certificateId, CancellationToken token);
        Task<PagedResponse<List<CertificatePreview>>> GetVesselCertificatesPaged(CorePagedRequest<CertificatePreviewFilter> pageRequest, CancellationToken token);
        Task<List<ContractSupplierTypeResponse>> GetVesselContractSupplierDetail(ContractSupplierTypeRequest request, CancellationToken token);
        Task<VesselContractSupplierDetail> GetVesselContractSupplierDetailForEdit(string vcsId, CancellationToken token);
        Task<List<VesselCrewMember>> GetVesselCrewMembers(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetVesselCrewRanks(string vesId, CancellationToken token);
        Task<List<Lookup>> GetVesselCrewRanksForHazOcc(string vesId, CancellationToken token);
        Task<List<Lookup>> GetVesselCrewServiceCompany(CancellationToken token);
        Task<VesselCrewTabDetail> GetVesselCrewTabDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes an array of vessel ids, not a List.
        /// </summary>
        Task<List<VesselPosition>> GetVesselCurrentPositions(string[] vesselIds, CancellationToken token);
        Task<List<VesselDryDockIwsdetail>> GetVesselDryDockIwsdetail(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetVesselEthnicGroup(CancellationToken token);
        /// <summary>
        /// Returns VesselPreview, the same type as GetVesselPreviewById.
        /// </summary>
        Task<VesselPreview> GetVesselHeaderDetail(string vesselId, CancellationToken token);
        Task<List<Lookup>> GetVesselHistoryTypes(CancellationToken token);
        Task<List<Lookup>> GetVesselHullType(CancellationToken token);
        /// <summary>
        /// Returns paged Lookup rows from a wrapped request.
        /// </summary>
        Task<PagedResponse<List<Lookup>>> GetVesselInventoryLocations(CorePagedRequest<GetVesselInventoryLocationsRequest> request, CancellationToken token);
        /// <summary>
        /// The element type is written out with its namespace; GetDangerousGoodsType returns Lookup
        /// rows instead.
        /// </summary>
        Task<List<DataServiceContracts.Custom.PlannedMaintenance.DangerousGoodsType>> GetDangerousGoodsTypeWithParentId(List<string> dglIds, CancellationToken token);
        Task<string> GetVesselJobDescription(string pjbId, CancellationToken token);
        /// <summary>
        /// Returns one position; GetVesselCurrentPositions takes many ids.
        /// </summary>
        Task<VesselPosition> GetVesselLastPosition(string vesselId, CancellationToken token);
        Task<VesselDetails> GetVesselLightById(string vesselId, CancellationToken token);
        Task<List<SearchVessel>> GetVesselList(SearchVesselRequest request, CancellationToken token);
        Task<PagedResponse<List<SearchVessel>>> GetVesselListPaged(CorePagedRequest<SearchVesselRequest> pageRequest, CancellationToken token);
        Task<List<VesselMachinery>> GetVesselMachinerySummary(string vesselId, CancellationToken token);
        Task<VesselManagementCompanyDetail> GetVesselManagementCompanyDetails(string managementId, CancellationToken token);
        Task<ManagementVesselDetail> GetVesselManagementDetail(GetVesselManagementDetailRequest request, CancellationToken token);
        /// <summary>
        /// VesselManagementDetail is aliased at the top of this block to the
        /// Model.Marine.VesselDetails type.
        /// </summary>
        Task<VesselManagementDetail> GetVesselManagementDetailById(string managementId, CancellationToken token);
        /// <summary>
        /// SetupVesselManagementDetailContract returns the same type with only a token.
        /// </summary>
        Task<VesselManagementContractDetailsResponse> GetVesselManagementDetailContract(string managementId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.DataServices.Shared;
    using System.Threading;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Model;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.WorkAndRest;
    using EvraTo.Contracts.Custom.Performance;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetVesselManagementDetailsToIsProjectCargoRequired.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// This block lacks a using for System.Threading.Tasks, so every return type spells out
        /// System.Threading.Tasks.Task.
        /// </summary>
        System.Threading.Tasks.Task<VesselManagementDetails> GetVesselManagementDetails(string managementId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselManagementOfficeService>> GetVesselManagementMappedOfficeServices(string managementId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselManagementResponsibilityService>> GetVesselManagementMappedResponsibilityServices(string managementId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselManagementTypeDetail>> GetVesselManagementSummary(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<string> GetVesselMEPropulsionType(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselNonTradingPeriodDetail>> GetVesselNonTradingPeriodDetails(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselPosition>> GetVesselPositionList(GetVesselPositionListRequest request, CancellationToken token);
        System.Threading.Tasks.Task<VesselPreview> GetVesselPreviewById(string vesselId, CancellationToken token);
        /// <summary>
        /// PagedResponse is written out with its namespace.
        /// </summary>
        System.Threading.Tasks.Task<EvraTo.DataServices.Shared.PagedResponse<List<VesselPreview>>> GetVesselPreviewsPaged(CorePagedRequest<VesselPreviewFilter> pageRequest, CancellationToken token);
        System.Threading.Tasks.Task<VesselPropellerPitch> GetVesselPropellerPitch(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselPropulsionType(CancellationToken token);
        System.Threading.Tasks.Task<List<RegimeDetail>> GetVesselRegimeLog(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<ResponsibleRankDetail>> GetVesselResponsibleRanks(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<OnboardSeniorOfficer>> GetVesselSeniorOfficer(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselSewageHoldingTank>> GetVesselSewageHoldingTank(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselAttributeSpecificValue>> GetVesselSpecificAttributeValues(GetVesselSpecificAttributeValuesRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetVesselStatus(CancellationToken token);
        System.Threading.Tasks.Task<List<ComponentCategoryTreeResponse>> GetVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<VesselEngineDetail>> GetVesselSystemAreaParamDetl(Contracts.Custom.Performance.ComponentParameterValueRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<ComponentCategoryTreeResponse>> GetVesselSystemAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        System.Threading.Tasks.Task<VesselTankCapacity> GetVesselTankCapacityForVoyage(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselType(CancellationToken token);
        System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetVesselTypeGroups(CancellationToken token);
        System.Threading.Tasks.Task<EvraTo.DataServices.Shared.PagedResponse<List<VoyageActivityReport>>> GetVoyageActivitiesByVesselAndDatePaged(CorePagedRequest<VoyageActivityReportRequest> pageRequest, CancellationToken token);
        System.Threading.Tasks.Task<VoyageActivityReport> GetVoyageActivityDetails(string posId, CancellationToken token);
        /// <summary>
        /// The parameter is spelled classififcationType.
        /// </summary>
        System.Threading.Tasks.Task<List<VoyageReportingMenuItem>> GetVoyageActivityMenu(string classififcationType, CancellationToken token);
        /// <summary>
        /// Takes a list of VoyageAttributeLookupCode values.
        /// </summary>
        System.Threading.Tasks.Task<List<VoyageAttributeLookup>> GetVoyageAttributes(List<EvraTo.DataServices.Shared.Enumerations.VoyageReporting.VoyageAttributeLookupCode> lookupCodes, CancellationToken token);
        System.Threading.Tasks.Task <List<VoyageDailyOrderDetailsResponse>> GetVoyageDailyOrderDetails(GetVoyageDailyOrderDetailsRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<VoyageDailyOrderFuelConsResponse>> GetVoyageDailyOrderFuelConsLookup(CancellationToken token);
        System.Threading.Tasks.Task<Voyage> GetVoyageDetails(string voyageId, CancellationToken token);
        System.Threading.Tasks.Task<List<PosAuditLogDetail>> GetVoyageEventAuditLog(PosAuditLogDetailRequest request, CancellationToken token);
        /// <summary>
        /// Here the token is written out with its namespace.
        /// </summary>
        System.Threading.Tasks.Task<List<VoyageLandingPageDetails>> GetVoyageLandingPageDetail(GetVoyageLandingPageDetailRequest request, System.Threading.CancellationToken token);
        System.Threading.Tasks.Task<List<Voyage>> GetVoyageListByDateAndPort(Contracts.Custom.VoyageReporting.VoyageRequest filter, CancellationToken token);
        System.Threading.Tasks.Task<List<string>> GetVoyageReportingControlRights(GetVoyageReportingControlRightsRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<VoyageRob>> GetVoyageRobFigures(string spaId, CancellationToken token);
        System.Threading.Tasks.Task<VoyageSetupDetails> GetVoyageSetupDetails(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<List<PortEventAttributeDetail>> GetWasteRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetWavePositionLookup(CancellationToken token);
        System.Threading.Tasks.Task<List<PosWaveMinMaxContract>> GetWavePositionMinMaxLookup(CancellationToken token);
        System.Threading.Tasks.Task<List<WindForce>> GetWindForceLookup(CancellationToken token);
        System.Threading.Tasks.Task<RequiredSparePartDetail> GetWORequiredSparePartDetail(string vesselInventoryId, CancellationToken token);
        System.Threading.Tasks.Task<WorkOrderRescheduleHeaderDetail> GetWORescheduleHeaderDetail(string workOrderId, CancellationToken token);
        System.Threading.Tasks.Task<WorkOrderResponsibilityDetail> GetWOResponsibilityDetails(string workOrderId, CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderConditions(CancellationToken token);
        System.Threading.Tasks.Task<WorkOrderDetail> GetWorkOrderDetail(string workOrderId, CancellationToken token);
        /// <summary>
        /// Returns PMSRequest, which SaveEditWorkOrderRequest and ProcessEditWorkRequest accept.
        /// </summary>
        System.Threading.Tasks.Task<PMSRequest> GetWorkOrderDetailForEditRequest(GetWorkOrderDetailForEditRequest request, CancellationToken token);
        System.Threading.Tasks.Task<WorkOrderHeaderDetail> GetWorkOrderHeaderDetail(string workOrderId, CancellationToken token);
        System.Threading.Tasks.Task<List<WorkOrderHistoryLog>> GetWorkOrderHistory(GetWorkOrderHistoryRequest request, CancellationToken token);
        System.Threading.Tasks.Task<List<WorkOrderHistoryLog>> GetWorkOrderHistoryLog(GetWorkOrderHistoryLogRequest request, CancellationToken token);
        System.Threading.Tasks.Task<PMSRescheduleRulesResponse> GetWorkOrderPlannedForRules(PMSRescheduleRulesRequest request, CancellationToken token);
        /// <summary>
        /// Requires the bool; it has no default.
        /// </summary>
        System.Threading.Tasks.Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetWorkOrderReasons(bool applicableForReschedule, CancellationToken token);
        System.Threading.Tasks.Task<List<PPMJobParameterMap>> GetWorkOrderRecommendedPermit(string workOrderId, CancellationToken token);
        System.Threading.Tasks.Task<List<SearchPartResponse>> GetWorkOrderRequiredParts(string scheduleTaskId, CancellationToken token);
        System.Threading.Tasks.Task<RescheduleWorkOrderDetail> GetWorkOrderRescheduleDetail(string workOrderRescheduleId, CancellationToken token);
        System.Threading.Tasks.Task<List<RescheduleWorkOrderDetail>> GetWorkOrderRescheduleLog(GetWorkOrderRescheduleLogRequest request, CancellationToken token);
        /// <summary>
        /// Returns ReportWorkOrder, the type ReportWorkOrder saves.
        /// </summary>
        System.Threading.Tasks.Task<ReportWorkOrder> GetWorkOrderSpecification(string workOrderId, CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderStatusList(CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderSymptoms(CancellationToken token);
        System.Threading.Tasks.Task<List<Lookup>> GetWorkOrderTypes(CancellationToken token);
        System.Threading.Tasks.Task<WorkOrderSparePartDetail> GetWOSparePartDetail(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// UpdateResponse is written out with its namespace.
        /// </summary>
        System.Threading.Tasks.Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ImportDefaultVesselCertificate(string vesselId, CancellationToken token);
        System.Threading.Tasks.Task<bool> IsCargoDetailVisible(string vesId, CancellationToken token);
        System.Threading.Tasks.Task<LuboilAndFreshWaterType> IsLuboilAndFreshWaterTypeExist(string vesselId, CancellationToken token);
        /// <summary>
        /// Nullable bool: the answer may be null.
        /// </summary>
        System.Threading.Tasks.Task<bool?> IsProjectCargoRequired(string vesId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using EvraTo.Contracts.Custom.Vessel;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Net.Http;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Contracts.Custom.Certificates;
    using EvraTo.Framework.Common.Model.VesselDetails;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.IsVoyageCodeAlreadyExistToSearchVesselSystemAreaTree.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> IsVoyageCodeAlreadyExist(IsVoyageCodeAlreadyExistRequest request, CancellationToken token);
        /// <summary>
        /// Takes OrderCertificateDetail, like UnlinkCertificateOrder.
        /// </summary>
        Task<UpdateResponse<OrderCertificateDetail>> LinkCertificateToOrder(OrderCertificateDetail request, bool refetchAfterSave, CancellationToken token);
        Task<bool> MigrateWorkHistoryReportForms(string workorderHistoryId, CancellationToken token);
        /// <summary>
        /// Saves PostponeWODetail with a refetch flag.
        /// </summary>
        Task<UpdateResponse<PostponeWODetail>> PostponeWorkorder(PostponeWODetail request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> ReactivatePostponedWorkOrders(ReactivationDetailRequest request, CancellationToken token);
        /// <summary>
        /// The certificate, round and standard work order reports each take their own type.
        /// </summary>
        Task<UpdateResponse<CertificateReportWorkOrder>> ReportCertificateWorkOrder(CertificateReportWorkOrder workOrder, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<RoundsReportWorkOrder>> ReportRoundWorkOrder(RoundsReportWorkOrder request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<ReportWorkOrder>> ReportWorkOrder(ReportWorkOrder dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> RestoreVesselCertificate(RestoreVesselCertificateRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of BunkerDetail.
        /// </summary>
        Task<UpdateResponse<List<BunkerDetail>>> SaveBunkerDetail(List<BunkerDetail> items, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<CargoEventDetail>> SaveCargoEventDetail(CargoEventDetail cargo, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The cargo type is written out with its namespace.
        /// </summary>
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.PosCargoTypeDetail>> SaveCargoType(EvraTo.Contracts.DtoClasses.PosCargoTypeDetail cargoType, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<CharterCruiseDetail>> SaveCharterCruiseDetail(CharterCruiseDetail item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> SaveEditWorkOrderRequest(PMSRequest request, CancellationToken token);
        /// <summary>
        /// Noon report types in this block are written out with their namespace.
        /// </summary>
        Task<UpdateResponse<List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather>>> SaveNoonReport24HrWeather(List<EvraTo.Contracts.DtoClasses.NoonReport24Hweather> items, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob>> SaveNoonReportConsumptionCapacityRob(EvraTo.Contracts.DtoClasses.NoonReportConsumptionCapacityRob item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil>> SaveNoonReportFreshWaterLubeOil(EvraTo.Contracts.DtoClasses.NoonReportFreshWaterLubeOil item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportVesselDraft>> SaveNoonReportVesselDraft(EvraTo.Contracts.DtoClasses.NoonReportVesselDraft item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportWeather>> SaveNoonReportWeather(EvraTo.Contracts.DtoClasses.NoonReportWeather item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput>> SaveNoonSlipAndPowerOutput(EvraTo.Contracts.DtoClasses.NoonReportSlipAndPowerOutput item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<PortCallLocationDetail>> SavePortCallLocationDetail(PortCallLocationDetail dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes the same PortCallLocationDetail as the save and returns a list.
        /// </summary>
        Task<List<PortCallLocationDetail>> CheckForExistingPortCall(PortCallLocationDetail dto, CancellationToken token);
        /// <summary>
        /// Takes a list, unlike the single-item save.
        /// </summary>
        Task<UpdateResponse<List<PortCallLocationDetail>>> SavePortCallLocationDetailList(List<PortCallLocationDetail> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<PortEvent>> SavePortEvent(PortEvent item, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<PortEventDetails>> SavePortEventAndRobDetails(PortEventDetails eventDetails, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<PosList>> SaveSeaPassageActivity(PosList posList, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<ScheduleTaskSupportingNotes>> SaveSupportingNotes(ScheduleTaskSupportingNotes dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselAgreementUnionAndSubscription>> SaveVesselAgreement(VesselAgreementUnionAndSubscription dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselCargoDetail>> SaveVesselCargoDetail(VesselCargoDetail dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselContractSupplierDetail>> SaveVesselContractSupplierDetail(VesselContractSupplierDetail request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselCrewTabDetail>> SaveVesselCrewTabDetail(VesselCrewTabDetail dto, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Takes a request and returns a list in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<List<VesselDryDockIwsdetail>>> SaveVesselDryDockIwsdetail(VesselDryDockIwsdetailRequest objSaveDetail, CancellationToken token);
        Task<UpdateResponse<bool>> SaveVesselJobDescription(SaveVesselJobDescriptionRequest request, CancellationToken token);
        /// <summary>
        /// DeactivateNonTradingPeriod takes the same VesselNonTradingPeriodDetail.
        /// </summary>
        Task<UpdateResponse<VesselNonTradingPeriodDetail>> SaveVesselNonTradingPeriodDetail(VesselNonTradingPeriodDetail objToSave, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VesselPropellerPitch>> SaveVesselPropellerPitch(VesselPropellerPitch dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<VesselSewageHoldingTank>>> SaveVesselSewageHoldingTank(List<VesselSewageHoldingTank> dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<EvraTo.Contracts.DtoClasses.Voyage>> SaveVoyage(EvraTo.Contracts.DtoClasses.Voyage dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<VoyageRob>>> SaveVoyageRobFigures(List<VoyageRob> items, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<VoyageSetupDetails>> SaveVoyageSetupDetails(VoyageSetupDetails dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> SaveWorkOrderResponsibility(WorkOrderResponsibilityDetail request, CancellationToken token);
        Task<List<Lookup>> SearchCertificates(SearchCertificatesRequest request, CancellationToken token);
        Task<PagedResponse<List<UnassignedVesselResponse>>> SearchUnassignedVesByNamePaged(CorePagedRequest<string> pageRequest, CancellationToken token);
        /// <summary>
        /// SearchVesselParticularPaged takes the same request wrapped.
        /// </summary>
        Task<List<ComponentDetail>> SearchVesselParticular(SearchComponentRequest searchComponentRequest, CancellationToken token);
        Task<PagedResponse<List<ComponentDetail>>> SearchVesselParticularPaged(CorePagedRequest<SearchComponentRequest> pageRequest, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> SearchVesselSystemAreaTree(SearchVesselSystemAreaTreeRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Net.Http;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using Newtonsoft.Json;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.DataServices.Shared;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.Security;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.Custom.Maintainer;
    using EvraTo.Framework.Common.Model.VesselSharedService;
    using VesselAttributeDetail = EvraTo.Contracts.Custom.Maintainer.VesselAttributeDetail;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.SearchVoyageForLookupPagedToGetRequestedDocManFiles.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Same types as SearchVoyagesPaged.
        /// </summary>
        Task<PagedResponse<List<VoyageSearchResponse>>> SearchVoyageForLookupPaged(CorePagedRequest<VoyageSearchRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// Takes only a token.
        /// </summary>
        Task<VesselManagementContractDetailsResponse> SetupVesselManagementDetailContract(CancellationToken token);
        Task<UpdateResponse<bool>> UpdateCertificateActiveStatus(UpdateCertificateActiveStatusRequest request, CancellationToken token);
        Task<UpdateResponse<List<CertificatePreview>>> UpdateIncompleteCertificates(List<CertificatePreview> certificates, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The request type is written out with its namespace.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateWorkOrderStatus(EvraTo.Contracts.Custom.PlannedMaintenance.WorkOrderStatusUpdateRequest request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Both validation calls return bare bools.
        /// </summary>
        Task<bool> ValidatePlannedForWorkOrder(EvraTo.Contracts.Custom.PlannedMaintenance.ValidatePlannedForRequest request, CancellationToken token);
        Task<bool> ValidateRescheduleWorkOrder(EvraTo.Contracts.Custom.PlannedMaintenance.ValidateRescheduleWorkOrderRequest request, CancellationToken token);
        Task<List<Lookup>> VesselMEMaker(CancellationToken token);
        Task<List<Lookup>> VesselMEPowerUnit(CancellationToken token);
        /// <summary>
        /// Takes an engine maker id string.
        /// </summary>
        Task<List<Lookup>> VesselMEType(string engineMakerId, CancellationToken token);
        Task<GenericActivityDetail> GetGenericActivity(string ragId, CancellationToken token);
        Task<List<RiskManagerAuditLogDetail>> GetGenericRAAuditLogDetail(string ragId, CancellationToken token);
        /// <summary>
        /// The activeFlag has no default.
        /// </summary>
        Task<List<GenericRiskAssessmentDetail>> GetGenericRiskAssessmentDetail(bool activeFlag, CancellationToken token);
        /// <summary>
        /// Returns GenericActivityDetail, like SaveGenericActivity.
        /// </summary>
        Task<UpdateResponse<GenericActivityDetail>> UpdateGenericRAStatus(UpdateGenericRAStatusRequest request, bool refetchAfterSave, CancellationToken token);
        Task<List<GenericHazardsDetail>> GetVesselHazardDetailList(string ragId, CancellationToken token);
        Task<List<GenericRiskAssessmentDetail>> GetVesselGenericRiskAssessment(GenericRiskAssessmentRequestParameter request, CancellationToken token);
        /// <summary>
        /// Returns PosAuditLogDetail, like GetVoyageEventAuditLog.
        /// </summary>
        Task<List<PosAuditLogDetail>> GetVoyageAuditLogDetail(GetVoyageAuditLogDetailRequest request, CancellationToken token);
        /// <summary>
        /// The types are written partly qualified, starting from Contracts.
        /// </summary>
        Task<List<Contracts.Custom.Marine.MarineQuestionAnswerDetailResponse>> GetInspectionQuestionAnswerDetails(Contracts.Custom.Inspections.InspectionQuestionAnswerDetailRequest request, CancellationToken token);
        Task<UpdateResponse<Contracts.DtoClasses.Inspection>> SaveInspectionNew(Contracts.DtoClasses.Inspection request, CancellationToken token);
        Task<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>> SaveInspectionOmvScreening(Contracts.DtoClasses.InspectionOmvScreeningLite request, CancellationToken token);
        Task<UpdateResponse<Contracts.DtoClasses.InspectionOmvScreeningLite>> DeleteInspectionOmvScreening(Contracts.DtoClasses.InspectionOmvScreeningLite request, CancellationToken token);
        Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrders(LinkedModuleDetailRequest request, CancellationToken token);
        Task<InspectionTypesMandatoryDetails> GetNextVisitDateMandatoryByInspectionType(string vrpId, CancellationToken token);
        Task<List<Lookup>> GetFleetLookup(SearchFleetRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is spelled welnerenId.
        /// </summary>
        Task<List<VesselManageFleetDetail>> GetAvailableFleetsForManagement(string welnerenId, CancellationToken token);
        Task<string> GetTechnicalOfficeForManagement(string welnerenId, CancellationToken token);
        Task<List<VesselManageFleetDetail>> GetMappedFleetsForManagement(GetMappedFleetsForManagementRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> SaveManagementFleet(List<VesselManageFleetDetail> fleetList, CancellationToken token);
        /// <summary>
        /// VesselAttributeDetail is aliased at the top of this block to the Custom.Maintainer type.
        /// </summary>
        Task<List<VesselAttributeDetail>> GetVesselAttributeDetail(GetVesselAttributeDetailRequest request, CancellationToken token);
        Task<List<Lookup>> GetFleetsByTypeAndDept(GetFleetsByTypeAndDeptRequest request, CancellationToken token);
        /// <summary>
        /// The token has a default, so this call can be made with no arguments.
        /// </summary>
        Task<List<VesselDetails>> GetUserFleetVessels(CancellationToken token = default);
        Task<PagedResponse<List<Lookup>>> GetMarineFleetLookupPaged(CorePagedRequest<SearchFleetRequest> request, CancellationToken token);
        Task<List<FleetDetail>> GetFleetList(FleetSearchRequest searchRequest, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForFRFleet(CorePagedRequest<GetMappedVesselsForFRFleetRequest> request, CancellationToken token);
        /// <summary>
        /// String and string name the same type.
        /// </summary>
        Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselForFRFleet(CorePagedRequest<String> request, CancellationToken token);
        Task<List<VesselManageFleetDetail>> GetAvailableFleetsForTechnicalOffice(string technicalOfficeId, CancellationToken token);
        Task<List<Contracts.DtoClasses.EformType>> GetEformTypes(EformTemplatesRequest request, CancellationToken token);
        Task<PagedResponse<List<Contracts.DtoClasses.EformHistory>>> GetLatestEformHistoriesPaged(CorePagedRequest<EformHistoryRequest> request, CancellationToken token);
        /// <summary>
        /// Returns form data as a string.
        /// </summary>
        Task<string> GetEformHistoryFormData(string eformHistoryId, CancellationToken token);
        /// <summary>
        /// Create and update share one signature.
        /// </summary>
        Task<UpdateResponse<Contracts.DtoClasses.EformHistory>> CreateUpdateEform(Contracts.DtoClasses.EformHistory eformHistory, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteEformById(DeleteEformByIdRequest request, CancellationToken token);
        Task<UpdateResponse<Contracts.DtoClasses.EformHistory>> CopyEformHistory(CopyEformHistoryRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteVesModuleAssociationLink(DeleteVesModuleAssociationLinkRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string in UpdateResponse.
        /// </summary>
        Task<UpdateResponse<string>> SaveDirectory(Contracts.DtoClasses.DocManDirectory directory, CancellationToken token);
        Task<UpdateResponse<bool>> BroadcastFile(BroadcastFileRequest request, CancellationToken token);
        Task<UpdateResponse<string>> SaveDocManCloudFileComments(Contracts.DtoClasses.DocManCloudFileComments docManCloudFileComments, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManCloudFileComments>> GetDocManCloudFileComments(string docManCloudFileId, CancellationToken token);
        Task<Contracts.DtoClasses.DocManDirectory> GetRootDirectoryForVessel(string vesselId, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManVesselWhitelist>> GetDocManVesselWhitelists(CancellationToken token);
        Task<UpdateResponse<List<Contracts.DtoClasses.DocManVesselWhitelist>>> SaveDocManVesselWhitelist(SaveDocManVesselWhitelistRequest request, CancellationToken token);
        /// <summary>
        /// GetDirectoriesForParent is the unpaged form.
        /// </summary>
        Task<PagedResponse<List<Contracts.DtoClasses.DocManDirectory>>> GetDirectoriesForParentPaged(CorePagedRequest<GetDirectoriesForParentPagedRequest> request, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManDirectory>> GetDirectoriesForParent(string parentId, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManFileHeader>> GetDocManFileDetailsFolder(GetDocManFileDetailsFolderRequest request, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManFileHeader>> GetFileVersions(GetFileVersionsRequest request, CancellationToken token);
        Task<PagedResponse<List<Contracts.DtoClasses.DocManFileHeader>>> GetDocManFileDetailsPaged(CorePagedRequest<GetDocManFileDetailsPagedRequest> request, CancellationToken token);
        Task<List<Contracts.DtoClasses.DocManFileHeader>> GetRequestedDocManFiles(GetRequestedDocManFilesRequest request, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.Security;
    using EvraTo.Contracts.Custom.Purchasing;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.DtoClasses.FleetTypes;
    using EvraTo.Contracts.Custom.DocumentManager;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using System.Threading;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.VesselSharedService;
    using UserDetails = EvraTo.Framework.Common.Model.Crew.UserDetails;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetFilesForFilterCriteriaPagedToGetVesResponsibilityByOffice.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<PagedResponse<List<DocManFileHeader>>> GetFilesForFilterCriteriaPaged(CorePagedRequest<GetFilesForFilterCriteriaPagedRequest> request, CancellationToken token);
        Task<UpdateResponse<bool>> SetDocManCloudFileTag(SetDocManCloudFileTagRequest request, CancellationToken token);
        Task<List<DocManCloudFileTag>> GetDocManCloudFileTag(string documentId, CancellationToken token);
        Task<List<DocManDirectory>> GetSubscribedFolders(string vesselId, CancellationToken token);
        Task<DocManSubscription> GetDocManSubscription(string folderId, CancellationToken token);
        Task<UpdateResponse<DocManSubscription>> AddEditDocManSubscription(AddEditDocManSubscriptionRequest request, CancellationToken token);
        Task<List<DocManVesselDetails>> GetDocManVesselList(string folderId, CancellationToken token);
        Task<List<VesselDetails>> GetSubscribedVessels(string folderId, CancellationToken token);
        /// <summary>
        /// Takes PagedRequest, not CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<DocManUnreadFiles>>> GetUnreadFilesReportPaged(PagedRequest pagedRequest, CancellationToken token);
        Task<PagedResponse<List<DocManUnreadFiles>>> GetReadFilesReportPaged(PagedRequest pagedRequest, CancellationToken token);
        Task<string> GetTopParentComponent(GetTopParentComponentRequest request, CancellationToken token);
        /// <summary>
        /// Same shape as CheckFleetDoesNotExists.
        /// </summary>
        Task<bool> CheckClientFleetDoesNotExists(Fleet fleetRequest, CancellationToken token);
        Task<bool> CheckVesselIsInPurchasingManagement(CheckVesselIsInPurchasingManagementRequest request, CancellationToken token);
        Task<List<FleetDetail>> GetClientFleets(GetClientFleetsRequest request, CancellationToken token);
        /// <summary>
        /// UserDetails is aliased at the top of this block to Model.Crew.UserDetails.
        /// </summary>
        Task<PagedResponse<List<UserDetails>>> GetMappedUsersForFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<List<ManagementVesselDetail>> GetUnMappedVesselsForClientFlt(GetUnMappedVesselsForClientFltRequest request, CancellationToken token);
        Task<List<ManagementVesselDetail>> GetMappedVesselsByFleetId(string fleetId, CancellationToken token);
        Task<bool> SaveClientFleet(SaveClientFleetRequest request, CancellationToken token);
        Task<List<FleetDetail>> GetTechnicalFleetList(GetTechnicalFleetListRequest request, CancellationToken token);
        Task<List<FleetDetail>> GetPayrollFleetList(GetPayrollFleetListRequest request, CancellationToken token);
        Task<List<FleetDetail>> GetAccountsFleetList(GetAccountsFleetListRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> SaveAccountsFleet(SaveAccountsFleetRequest request, CancellationToken token);
        Task<bool> SaveFleetDetails(SaveFleetDetailsRequest request, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForTechFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetMappedVesselsForPayrollFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMapVesselForPayrollFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselForAccountsFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<ManagementVesselDetail>>> GetUnMappedVesselsForTechFleet(CorePagedRequest<GetUnMappedVesselsForTechFleetRequest> request, CancellationToken token);
        Task<bool> SaveTechnicalFleet(SaveTechnicalFleetRequest request, CancellationToken token);
        Task<bool> SavePayrollFleet(SavePayrollFleetRequest request, CancellationToken token);
        Task<List<RiskManagerAuditLogDetail>> GetRAAuditLogDetail(string riskAssessmentId, CancellationToken token);
        Task<PagedResponse<List<PartSearchResponse>>> GetServicesByVesselPaged(CorePagedRequest<GetServicesByVesselPagedRequest> request, CancellationToken token);
        Task<List<UserFleetDetail>> GetAvailableFleets(GetAvailableFleetsRequest request, CancellationToken token);
        Task<bool> IsApplicationInstalled(IsApplicationInstalledRequest request, CancellationToken token);
        Task<List<Lookup>> GetFleetTypes(CancellationToken token);
        Task<List<Lookup>> GetFleetsBySiteAndType(GetFleetsBySiteAndTypeRequest request, CancellationToken token);
        /// <summary>
        /// Returns Fleet, the type SaveFleetMaintenance returns.
        /// </summary>
        Task<Fleet> GetFleetById(string fleetId, CancellationToken token);
        Task<List<Lookup>> GetFleetAvailableVessels(string fleetId, CancellationToken token);
        Task<UpdateResponse<Fleet>> SaveFleetMaintenance(SaveFleetMaintenanceRequest request, CancellationToken token);
        /// <summary>
        /// Takes and returns the FleetVessel item.
        /// </summary>
        Task<UpdateResponse<FleetVessel>> RemoveVesselFromFleet(FleetVessel item, CancellationToken token);
        Task<List<FleetDetail>> GetOfficeFleets(GetOfficeFleetsRequest request, CancellationToken token);
        Task<List<FleetDetail>> GetUserFleets(GetUserFleetsRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetUnMappedVesselForUserFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetMappedVesselForUserFleet(CorePagedRequest<string> request, CancellationToken token);
        Task<bool> CheckCanCreateUserFleet(FleetDetail fleetDetail, CancellationToken token);
        Task<bool> SaveUserFleet(SaveUserFleetRequest request, CancellationToken token);
        Task<List<ManagementVesselDetail>> GetUnMappedVesselsForOfficeFlt(GetUnMappedVesselsForOfficeFltRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselManagementDetailForUserFleet>>> GetUserManagementVessel(CorePagedRequest<string> request, CancellationToken token);
        /// <summary>
        /// Nullable bool: null is allowed.
        /// </summary>
        Task<List<FleetDetail>> GetMyFavouritesFleet(bool? isActive, CancellationToken token);
        Task<FleetDetail> GetFleetDetailById(string fleetId, CancellationToken token);
        Task<bool> SaveOfficeFleet(SaveOfficeFleetRequest request, CancellationToken token);
        Task<bool> MapUsersToFleet(MapUsersToFleetRequest request, CancellationToken token);
        Task<bool> CheckFleetDoesNotExists(Fleet fleetRequest, CancellationToken token);
        Task<List<BuyerVessel>> GetBuyerVessels(string buyerId, CancellationToken token);
        Task<List<UserDetails>> GetVesselResponsibleBuyerList(UserSearchRequest userRequest, CancellationToken token);
        Task<bool> SaveVesselsBuyer(SaveVesselsBuyerRequest request, CancellationToken token);
        /// <summary>
        /// SaveVesselResponsibilities takes the same VesselResponsibleUser.
        /// </summary>
        Task<VesselResponsibleUser> GetVesselResponsibilities(string vesselManagementIdentifier, CancellationToken token);
        Task<bool> SaveVesselResponsibilities(VesselResponsibleUser vesselResponsibilitiesRequest, CancellationToken token);
        Task<List<VesselResponsibleUser>> GetVesResponsibilityByOffice(string officeIdentifier, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.DefectManager;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Model.VesselSharedService;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Threading;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.DefectManager;
    using ComponentMain = EvraTo.Contracts.Custom.PlannedMaintenance.ComponentMain;
    using MaintenanceJob = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob;
    using VesselSpecificAttribute = EvraTo.Contracts.Custom.Common.VesselSpecificAttribute;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetVesselTypesByGroupIdsToGetComponentDetailByPtrId.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<List<Lookup>> GetVesselTypesByGroupIds(List<string> vesselGroupTypeIds, CancellationToken token);
        Task<List<VesselAuditLogDetail>> GetVesselAuditLogDetail(VesselAuditLogRequest request, CancellationToken token);
        Task<List<VesselCertificateAuditLogDetail>> GetVesselCertificateAuditLog(GetVesselCertificateAuditLogRequest request, CancellationToken token);
        Task<List<UserMenuItem>> GetNavigationTreeTopLevel(GetNavigationTreeTopLevelRequest request, CancellationToken token);
        Task<UserMenuItem> GetNavigationTreeLevel(GetNavigationTreeLevelRequest request, CancellationToken token);
        /// <summary>
        /// Takes only a token.
        /// </summary>
        Task<SettingsDetailsResponse> GetSettings( CancellationToken token);
        Task<List<ManagementVesselDetail>> GetManagementVesselLookup(ManagementVesselFilter vesselFilter, CancellationToken token);
        Task<PortDetail> GetPortDetailById(string prtId, CancellationToken token);
        Task<PortDetail> GetPortDetailByUNCTAD(string prtUncTad, CancellationToken token);
        Task<PagedResponse<List<PortDetail>>> SearchPortsPaged(CorePagedRequest<SearchPortRequest> request, CancellationToken token);
        Task<PagedResponse<List<VoyageSearchResponse>>> SearchVoyagesPaged(CorePagedRequest<VoyageSearchRequest> voyageSearchRequest, CancellationToken token);
        Task<PagedResponse<List<EformTemplatesResponse>>> GetEformTemplatePaged(CorePagedRequest<EformTemplatesRequest> request, CancellationToken token);
        /// <summary>
        /// Returns a byte array.
        /// </summary>
        Task<byte[]> GetEformTemplateByteStream(string eformTemplateId, CancellationToken token);
        Task<DocManFileDetails> GetDocManFileDetails(string dmfId, CancellationToken token);
        Task<UpdateResponse<string>> SaveFile(SaveFileRequest request, CancellationToken token);
        Task<UpdateResponse<string>> MoveFile(MoveFileRequest request, CancellationToken token);
        /// <summary>
        /// Takes a list of JobAttributeEnum values.
        /// </summary>
        Task<List<MaintenanceAttributeLookup>> GetJobAttributes(List<JobAttributeEnum> lookupCodes, CancellationToken token);
        Task<PagedResponse<List<SearchJobMapComponentResponse>>> GetComponentsForJob(CorePagedRequest<SearchJobMapComponentRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// MaintenanceJob is aliased at the top of this block, as it is for SaveJobDetail.
        /// </summary>
        Task<MaintenanceJob> GetJobDetailForEdit(string jobId, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteJob(DeleteJobRequest request, CancellationToken token);
        Task<UpdateResponse<MaintenanceJob>> UpdateJobSystemArea(UpdateJobSystemAreaRequest request, CancellationToken token);
        Task<JobDetail> GetJobRightPanelDetail(string jobId, CancellationToken token);
        Task<List<RoundsJobParameter>> GetRoundJobParameter(GetRoundJobParameterRequest request, CancellationToken token);
        Task<List<JobsToTrigger>> GetScheduleTaskByComponent(GetScheduleTaskByComponentRequest request, CancellationToken token);
        Task<List<CBMTaskCondition>> GetCbmTaskConditionValues(GetCbmTaskConditionValuesRequest request, CancellationToken token);
        Task<List<RetrieveJobDetail>> GetDeletedJobs(string vesselId, CancellationToken token);
        Task<UpdateResponse<bool>> RetrieveJob(RetrieveJobRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselPosition>>> GetVesPosListRangePaged(CorePagedRequest<GetVesPosListRangePagedRequest> pageRequest, CancellationToken token);
        Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> request, CancellationToken token);
        /// <summary>
        /// The V2 call has the same signature, through the alias.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>> GetVesselSpecificAttributes(GetVesselSpecificAttributesRequest request, CancellationToken token);
        Task<List<VesselSpecificAttribute>> GetVesselSpecificAttributesV2(GetVesselSpecificAttributesRequest request, CancellationToken token);
        Task<List<WorkOrderResceduleDetail>> GetAwaitingApprovalRescheduleList(string vesselId, CancellationToken token);
        Task<VesselConfigurationDetails> GetVesselConfigurationDetailsByVesselId(string vesselId, CancellationToken token);
        Task<List<PendingComponentResponse>> GetPendingComponentRequestList(PendingComponentRequest request, CancellationToken token);
        Task<List<PendingDefectWorkOrderDetail>> GetRescheduledDefectWorkOrder(UserMenuItem userMenuItem, CancellationToken token);
        Task<List<PendingDefectWorkOrderDetail>> GetCompletedDefectWorkOrder(UserMenuItem userMenuItem, CancellationToken token);
        /// <summary>
        /// GetDueAndOverdueDefects shares the same types.
        /// </summary>
        Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDefectWorkBasket(CorePagedRequest<DefectWorkBasketResquest> pageRequest, CancellationToken token);
        Task<List<DefectWorkOrderAttribute>> GetDefectWorkOrderAttribute(List<DefectAttribute> lookupCodes, CancellationToken token);
        Task<List<DefectTask>> GetDefectTask(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> ValidateDefectRescheduleWO(string dwoId, CancellationToken token);
        Task<DefectDetail> GetWODetailForReportDefect(string dwoId, CancellationToken token);
        Task<List<RescheduleDefectWorkOrder>> GetDefectWORescheduleLog(string dwoId, CancellationToken token);
        Task<ComponentSearchResponse> GetComponentHeaderDetails(string componentId, CancellationToken token);
        /// <summary>
        /// Returns DefectWorkOrder, which AddEditDefectWorkOrder saves.
        /// </summary>
        Task<DefectWorkOrder> GetDefectWorkOrderForEdit(string dwoId, CancellationToken token);
        Task<List<DefectRequisition>> GetMappedRequisition(string dwoId, CancellationToken token);
        /// <summary>
        /// Same signature as UpdateRescheduleDefectWO.
        /// </summary>
        Task<UpdateResponse<RescheduleDefectWorkOrder>> RescheduleDefectWorkOrder(RescheduleDefectWorkOrder request, bool refetchAfterSave, CancellationToken token);
        Task<List<RetrieveComponentDetail>> GetDeletedComponents(RetrieveComponentDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns ComponentScheduleTask, like GetScheduleTaskDetails.
        /// </summary>
        Task<ComponentScheduleTask> GetJobDetails(string jobId,CancellationToken token);
        Task<PagedResponse<List<SearchSparePartResponse>>> GetMappedSparesForComponent(CorePagedRequest<SearchSparePartRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// ComponentMain is aliased at the top of this block.
        /// </summary>
        Task<UpdateResponse<ComponentMain>> SaveComponentDetail(ComponentMain request, bool refetchAfterSave, CancellationToken token);
        Task<bool> FixEquipmentCodeAndCount(FixEquipmentCodeAndCountRequest request, CancellationToken token);
        Task<List<WorkOrderHistoryDocument>> GetDocumentsByPwoId(GetDocumentsByPwoIdRequest request, CancellationToken token);
        Task<PagedResponse<List<OnboardCrewSearchResponse>>> SearchVesselCrewPaged(CorePagedRequest<OnboardCrewSearchRequest> pageRequest, CancellationToken token);
        Task<int> GetUnmappedInvLocationCount(string vesselId, CancellationToken token);
        Task<VesselInventoryEquip> GetComponentDetailByPtrId(string componentId, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Services;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// This block lacks a using for System.Threading, so its tokens are written out with the
        /// namespace.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> AcknowledgeWorkOrderRescheduleRequest(EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleWorkOrderDetail>> CancelWorkOrderRescheduleRequest(EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.PortEventConditionResponse> CanCreatePortCallEvent(Model.VesselDetails.CanCreatePortCallEventRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a list of strings.
        /// </summary>
        Task<List<String>> CheckBunkerEventsExistsForPos(string posId, System.Threading.CancellationToken token);
        Task<bool> CheckChildCertExistForDelete(string vesselCertificateId, System.Threading.CancellationToken token);
        Task<bool> CheckEventExistAgainstActivity(EvraTo.Contracts.Custom.VoyageReporting.CheckActivityEventRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.FaopValidationCheck> CheckFaopValidation(string posId, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent> CheckForCargoAndBunkerExist(EvraTo.Contracts.Custom.VoyageReporting.CheckForCargoAndBunkerEvent objCargoBunkerDetail, System.Threading.CancellationToken token);
        Task<bool> CheckForExistingPlannedMaintenanceReportsByJob(string jobId, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventResponse> CheckForLatestPortCallEvent(EvraTo.Contracts.Custom.VoyageReporting.LatestPortCallEventRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns a string, while the delete check returns a bool.
        /// </summary>
        Task<string> CheckParentCertExistForRestore(Model.VesselDetails.CheckParentCertExistForRestoreRequest request, System.Threading.CancellationToken token);
        Task<bool> CheckVesselCommunicationExists(EvraTo.DataServices.Shared.Contracts.Vessel.CommunicationExistsRequest searchParameters, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.Vessel.VesselImoDetail> CheckVesselImoExists(Model.VesselDetails.CheckVesselImoExistsRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.VoyageSetupValidationDetails> CheckVoyageSetupForVessel(string vesselId, System.Threading.CancellationToken token);
        Task<bool> CheckWorkOrderHasActiveDeleteRequest(Model.VesselDetails.CheckWorkOrderHasActiveDeleteRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeactivateNonTradingPeriod(EvraTo.Contracts.Custom.Vessel.VesselNonTradingPeriodDetail objToSave, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePosActivity(string positionListId, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselAgreement(string vesselAgreementId, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselCertificate(Model.VesselDetails.DeleteVesselCertificateRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteVesselContractSupplier(string vcsId, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns VesselPerformance in UpdateResponse.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.DtoClasses.VesselPerformance>> DeleteVesselPerformance(string performanceId, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.DtoClasses.IncidentStatusAnalysis>> GetActionCodes(System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivitySpecificDetailsResponse>> GetActivitySpecificDetailsResponses(Model.VesselDetails.GetActivitySpecificDetailsResponsesRequest request, System.Threading.CancellationToken token);
        Task<List<String>> GetAdvanceNotificationLocation(System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.DtoClasses.Regs4ShipsFeed>> GetAllregs4ShipsFeed(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetAnnexureType(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateDetail>> GetAvailableCertificates(EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.ReportWorkdoneDetailList>> GetAwaitingReportWorkDoneList(string vesselId, System.Threading.CancellationToken token);
        Task<int> GetAwaitingRequestCount(string vesselId, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.VoyageEventBadWeatherDetailsWrapper> GetBadWeatherDetailByPosId(string posId, System.Threading.CancellationToken token);
        /// <summary>
        /// Nullable decimal.
        /// </summary>
        Task<decimal?> GetBallastTankCapacity(string vesselId, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetBarMovementLookups(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetBreakInTypeLookup(System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.BreaksAndBadWeatherDetail> GetBreaksAndBadWeatherDetail(Model.VesselDetails.GetBreaksAndBadWeatherDetailRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.DtoClasses.BunkerDetail> GetBunkerDetailById(string pbnId, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.DtoClasses.BunkerDetail>> GetBunkerDetails(string posId, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailResponse>> GetBunkerEventsDetailByPosId(EvraTo.Contracts.Custom.VoyageReporting.BunkerEventDetailRequest request, System.Threading.CancellationToken token);
        /// <summary>
        /// Returns CargoEventDetail, which SaveCargoEventDetail saves.
        /// </summary>
        Task<EvraTo.Contracts.Custom.VoyageReporting.CargoEventDetail> GetCargoEventDetail(Model.VesselDetails.GetCargoEventDetailRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoHoldVentilationType(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoTypesForVessel(string vesId, System.Threading.CancellationToken token);
        /// <summary>
        /// The paged form of GetCargoTypesForVessel.
        /// </summary>
        Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>> GetCargoTypesForVesselPaged(Model.Common.CorePagedRequest<Model.VesselDetails.GetCargoTypesForVesselPagedRequest> request, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCargoWasteType(Model.VesselDetails.GetCargoWasteTypeRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.FluidAnalysisDetails> GetCbmHistoryParameterDetails(Model.VesselDetails.GetCbmHistoryParameterDetailsRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskCondition>> GetCbmTaskConditions(string cbtId, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTaskParameterValue>> GetCBMTaskParamByScheduleTask(string pstId, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CBMTask>> GetCBMTasks(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCBMTaskTemplate(string taskId, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCbmThresholdByTask(string cbmTaskId, System.Threading.CancellationToken token);
        /// <summary>
        /// Both return CertificateReportWorkOrder.
        /// </summary>
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder> GetCertficateWODetailForReport(Model.VesselDetails.GetCertficateWODetailForReportRequest request, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.PlannedMaintenance.CertificateReportWorkOrder> GetCertficateWorkOrderHistory(Model.VesselDetails.GetCertficateWorkOrderHistoryRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCertificateAssocitionType(System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateIssueDetail>> GetCertificateIssueLog(string vesselCertificateId, System.Threading.CancellationToken token);
        /// <summary>
        /// Takes the VesselCertificateFilter that GetVesselCertificatePaged wraps.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.Vessel.CertificateSummaryItem> GetCertificateSummaryTotals(EvraTo.DataServices.Shared.Contracts.Vessel.VesselCertificateFilter filter, System.Threading.CancellationToken token);
        Task<int> GetCertificateTypeJobsCount(string vesselId, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.DtoClasses.CharterCruiseDetail> GetCharterCruiseDetailById(string chtId, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup> GetCharterDetailByCharterId(string charterId, System.Threading.CancellationToken token);
        Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.VoyageReporting.CharterDetailLookup>>> GetCharterDetailLookupPaged(Model.Common.CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Vessel.CharterSearchRequest> pageRequest, System.Threading.CancellationToken token);
        Task<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail> GetCIICorrectionDetails(Model.VesselDetails.GetCIICorrectionDetailsRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.VoyageReporting.PosEventFuelCorrectionDetail>> GetCIICorrectionSummaryByPosId(Model.VesselDetails.GetCIICorrectionSummaryByPosIdRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.Vessel.VesselTankCargoDetail>> GetCompartmentListForCargo(Model.VesselDetails.GetCompartmentListForCargoRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>> GetCompartmentsForVessel(string vesId,System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.CompletedWorkOrderDetail>> GetCompletedWorkOrder(EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem userMenuItem, System.Threading.CancellationToken token);
        /// <summary>
        /// Shares ComponentCategoryTreeRequest but returns ComponentHierarchyResponse.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.ComponentHierarchyResponse>> GetComponentBreadcrumb(EvraTo.Contracts.Custom.PlannedMaintenance.ComponentCategoryTreeRequest request, System.Threading.CancellationToken token);
        Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTask>> GetComponentDetailForRoundJob(EvraTo.Contracts.Custom.PlannedMaintenance.RoundsScheduleTaskRequest request, System.Threading.CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Contracts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.GetComponentHierarchyToGetJobIntervalTypes.cs.
    public partial interface IVesselServiceCoreAPI
    {
        Task<List<ComponentHierarchyResponse>> GetComponentHierarchy(GetComponentHierarchyRequest request, CancellationToken token);
        Task<List<ComponentRunningHoursReadingResponse>> GetComponentRunningHrsReading(ComponentRunningHoursReadingRequest request, CancellationToken token);
        Task<List<JobsToTrigger>> GetConditionalTriggeredJobs(GetConditionalTriggeredJobsRequest request, CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetControlManagementFailures(CancellationToken token);
        Task<List<Lookup>> GetCrewRanks(string departmentId, CancellationToken token);
        Task<VesselNonTradingPeriodDetail> GetCurrentNonTradingPeriodDetail(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns Lookup rows.
        /// </summary>
        Task<List<Lookup>> GetDangerousGoodsType(CancellationToken token);
        Task<int> GetDefaultCertificateCount(string vesselId, CancellationToken token);
        Task<List<RiskAssessmentDetail>> GetDefaultRiskAssesmentDetail(GetDefaultRiskAssesmentDetailRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetDefectMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetDefectMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetDefectVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetDefectVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<VoyageActivityDelay>> GetDelaysByPosId(string positionListId, CancellationToken token);
        Task<List<VesselDirection>> GetDirectionLookup(CancellationToken token);
        /// <summary>
        /// Nullable double.
        /// </summary>
        Task<double?> GetDraftValueForValidation(string vesId, CancellationToken token);
        Task<List<Lookup>> GetRenteviaRegion(CancellationToken token);
        Task<List<RENTEVIARegionCoordinatesDetail>> GetRenteviaRegionCoordinates(CancellationToken token);
        /// <summary>
        /// Returns PMSRequest.
        /// </summary>
        Task<PMSRequest> GetEditWorkOrderRequest(PendingWorkOrderRequest request, CancellationToken token);
        Task<List<Lookup>> GetElbMeasurementUnitList(CancellationToken token);
        Task<EnginesAndGeneratorCount> GetEnginesAndGeneratorCount(string vesselId, CancellationToken token);
        Task<PortEventDetails> GetEOSPDetailsForFAOP(GetEOSPDetailsForFAOPRequest request, CancellationToken token);
        Task<List<Etahistory>> GetETAHistoryByPosId(string positionListId, CancellationToken token);
        Task<SeaPassageDetail> GetFaopDetail(GetFaopDetailRequest request, CancellationToken token);
        Task<List<PortEventAttributeDetail>> GetFeshWaterRobForPortEvent(PortEventRobSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Returns VesselPreview rows.
        /// </summary>
        Task<List<VesselPreview>> GetFleet(CancellationToken token);
        Task<List<Lookup>> GetFluidAnalysisCompanies(CancellationToken token);
        Task<FluidAnalysisDetails> GetFluidAnalysisDetails(string scheduleTaskId, CancellationToken token);
        Task<List<RENTEVIAOilCategory>> GetFuelCategory(CancellationToken token);
        Task<List<Lookup>> GetFuelOilGradeTypeSpecs(CancellationToken token);
        Task<List<PortEventAttributeDetail>> GetFuelSummaryForPortEvent(PortEventRobSummaryRequest request, CancellationToken token);
        Task<List<GarbageDescriptionDetail>> GetGarbageDescriptionDetail(CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHazzocMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHazzocMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHazzocVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHazzocVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHDMMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetHDMVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<HseRiskType>> GetHSETypes(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetHumanFactors(CancellationToken token);
        Task<List<CertificatePreview>> GetIncompleteCertificates(string vesselId, CancellationToken token);
        Task<int> GetIncompleteCertificatesCount(string vesselId, CancellationToken token);
        Task<List<InspectionAuditEventTypeLight>> GetInspectionAuditEventTypes(CancellationToken token);
        Task<InspectionFindingsSummary> GetInspectionFindingsOverview(CancellationToken token);
        Task<List<InspectionFindingTypeDetail>> GetInspectionFindingTypeDetail(CancellationToken token);
        Task<List<InspectionFindingTypeLite>> GetInspectionFindingTypes(CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInspectionMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        /// <summary>
        /// The token here is written out with its namespace.
        /// </summary>
        Task<List<ComponentCategoryTreeResponse>> GetInspectionMasterSysAreaTree(ComponentCategoryTreeRequest request, System.Threading.CancellationToken token);
        Task<List<InspectionOmvScreeningTypeLite>> GetInspectionOmvScreeningTypes(CancellationToken token);
        Task<List<InspectionsSummary>> GetInspectionSummaryForUser(CancellationToken token);
        Task<List<InspectionTypeDetail>> GetInspectionTypeFilter(CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInspectionVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInspectionVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<InsuranceType>> GetInsuranceTypeLookup(CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInventoryMasterSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInventoryMasterSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInventoryVesselSysAreaComponentTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<ComponentCategoryTreeResponse>> GetInventoryVesselSysAreaTree(ComponentCategoryTreeRequest request, CancellationToken token);
        Task<List<Lookup>> GetJobDescriptionGuideline(CancellationToken token);
        Task<List<IncidentStatusAnalysis>> GetJobFactors(CancellationToken token);
        /// <summary>
        /// The bool has no default.
        /// </summary>
        Task<List<Lookup>> GetJobIntervalTypes(bool calendarBased, CancellationToken token);
    }
}

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using Microsoft.AspNetCore.SignalR.Client;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.Insurance;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.Vessel;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Marine;
    using EvraTo.Framework.Common.Model.Marine.DefectManager;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using ComponentMain = EvraTo.Contracts.Custom.PlannedMaintenance.ComponentMain;

    // The calls VesselServiceCoreAPI answers in VesselServiceCoreAPI.FindSparePartPagedToGetInventoryLocationById.cs.
    public partial interface IVesselServiceCoreAPI
    {
        /// <summary>
        /// Takes SearchPartRequest but returns FindSpareResponse.
        /// </summary>
        Task<PagedResponse<List<FindSpareResponse>>> FindSparePartPaged(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token);
        Task<List<VesselInventoryLocationDetail>> GetExistingMappedLocations(GetExistingMappedLocationsRequest request, CancellationToken token);
        Task<UpdateResponse<InventoryLocationDetail>> SaveVesselInventoryLocation(InventoryLocationDetail request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> SaveSparePurchaseBasket(SparePurchaseBasketRequest request, bool refetchAfterSave, CancellationToken token);
        Task<VesselClientPortfolioDetail> GetVesselClientPortfolioByCOY(string CoyId, CancellationToken token);
        Task<List<RetrieveSpareDetail>> GetDeletedSpares(string vesselId, CancellationToken token);
        Task<PagedResponse<List<RetrieveSpareDetail>>> GetUnAssignedSpares(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<List<SpareStockAgingReport>> GetStockAgingReport(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// GetInvStockDetailByComponent has the same types.
        /// </summary>
        Task<PagedResponse<List<InventoryDetailResponse>>> GetInvStockDetailByLocation(CorePagedRequest<InventoryDetailRequest> pageRequest, CancellationToken token);
        Task<List<InventoryStockDetails>> GetStockDetailsByVivId(string vivId, CancellationToken token);
        /// <summary>
        /// GetInventoryDetailByVivId has the same types.
        /// </summary>
        Task<InventoryDetail> GetInventoryDetail(string vivId, CancellationToken token);
        Task<PagedResponse<List<InventoryDetailResponse>>> GetInvStockDetailByComponent(CorePagedRequest<InventoryDetailRequest> pageRequest, CancellationToken token);
        Task<InventoryDetail> GetInventoryDetailByVivId(string vivId, CancellationToken token);
        Task<UpdateResponse<List<VesselInventoryLocation>>> SaveVesInventoryStockDetails(InventoryDetailRequest request, bool refetchAfterSave, CancellationToken token);
        Task<List<ComponentParameter>> GetComponentParameter(string systemAreaId, CancellationToken token);
        /// <summary>
        /// ComponentMain is aliased at the top of this block.
        /// </summary>
        Task<ComponentMain> GetComponentDetailForEdit(string componentId, CancellationToken token);
        Task<ComponentScheduleTask> GetScheduleTaskDetails(string scheduleTaskId, CancellationToken token);
        Task<List<SearchCounterResponse>> GetCounterHistoryByPtrId(ComponentHistoryRequest request, CancellationToken token);
        Task<PagedResponse<List<SearchSparePartResponse>>> GetSparePartByComponentId(CorePagedRequest<string> pageRequest, CancellationToken token);
        Task<PagedResponse<List<ComponentRotationResponse>>> GetComponentRotationList(CorePagedRequest<GetComponentRotationListRequest> pageRequest, CancellationToken token);
        Task<List<CategoriesDetail>> GetEnvironmentalCategories(EnvironmentCategoryRequest request, CancellationToken token);
        /// <summary>
        /// Takes DefectWorkOrder with a refetch flag.
        /// </summary>
        Task<UpdateResponse<DefectWorkOrder>> AddEditDefectWorkOrder(DefectWorkOrder request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<bool>> SaveDefectInvestigationFinding(DefectInvestigationFinding request, CancellationToken token);
        Task<UpdateResponse<bool>> MapTaskWorkOrder(MapTaskWorkOrderRequest request, CancellationToken token);
        Task<GuaranteeClaimApproval> GetGuaranteeClaimApprovalData(string dwoId, CancellationToken token);
        /// <summary>
        /// Saves GuaranteeClaimApproval.
        /// </summary>
        Task<UpdateResponse<GuaranteeClaimApproval>> GuaranteeClaimApprovalStatus(GuaranteeClaimApproval request, bool refetchAfterSave, CancellationToken token);
        Task<ComponentCategoryTreeResponse> GetComponentHeirarchyNodeDetails(string componentId, CancellationToken token);
        Task<PagedResponse<List<HierarchyExplorerSearchResponse>>> SearchComponent(CorePagedRequest<HierarchyExplorerSearchRequest> pageRequest, CancellationToken token);
        Task<VesselInventory> GetSparePartDetailsByVivId(string vesselInventoryId, CancellationToken token);
        Task<List<InventoryAttributeDetail>> GetInventoryAttributes(GetInventoryAttributesRequest request, CancellationToken token);
        Task<List<HierarchyExplorerMappingDetail>> GetHierarchyExplorerMapping(GetHierarchyExplorerMappingRequest request, CancellationToken token);
        Task<bool> CheckIfChildComponentsExist(CheckIfChildComponentsExistRequest request, CancellationToken token);
        Task<List<InspectionTypeDetail>> GetInspectionTypeFilterWithVesselType(InspectionTypeDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselInspectionMenuItem>>> GetVesselInspectionDetailList(CorePagedRequest<InspectionsOverviewForVesselsRequest> pageRequest, CancellationToken token);
        Task<EvraTo.Contracts.DtoClasses.Inspection> GetInspectionByInspectionId(string inspectionId, CancellationToken token);
        Task<DefectWorkOrder> GetDefectWorkOrderDetail(string dwoId, CancellationToken token);
        Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDueAndOverdueDefects(CorePagedRequest<DefectWorkBasketResquest> pageRequest, CancellationToken token);
        Task<List<DefectTaskMappedWorkOrder>> GetDefectMappedTaskWorkOrder(string taskId, CancellationToken token);
        Task<List<RelatedJobsDetailResponse>> GetRelatedJobDetailForDefect(string dwoId, CancellationToken token);
        Task<VesselEformStatisticsDetail> GetVesselEformStatistics(string vesselId, CancellationToken token);
        Task<PagedResponse<List<InsuranceClaim>>> GetInsuranceClaimsByVesselsPaged(CorePagedRequest<GetInsuranceClaimsByVesselsPagedRequest> request, CancellationToken token);
        /// <summary>
        /// The parameter is named Id.
        /// </summary>
        Task<InsuranceClaim> GetInsuranceClaimById(string Id, CancellationToken token);
        Task<List<InsuranceRequisitionLinkResponse>> GetInsuranceLinkOrders(InsuranceRequisitionLinkRequest request, CancellationToken token);
        Task<List<InsuranceClaimLogs>> GetInsuranceClaimLogsByClaimId(string claimId, CancellationToken token);
        Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreas(string vesselId, CancellationToken token);
        Task<UpdateResponse<InsuranceClaim>> SaveInsuranceClaim(InsuranceClaim item, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> DeleteInsuranceClaim(string InsuranceClaimId, CancellationToken token);
        Task<PagedResponse<List<MoveSpareSearchResponse>>> GetInventoryForLocation(CorePagedRequest<MoveSpareSearchRequest> pageRequest, CancellationToken token);
        Task<SparePartDetail> GetSparePartDetail(string vesselInventoryId, CancellationToken token);
        Task<UpdateResponse<bool>> ChangeSpareLocation(MoveSpareRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteLocations(DeleteLocationsRequest request, CancellationToken token);
        Task<UpdateResponse<List<string>>> MapInventoryLocations(MapLocationRequest request, bool refetchAfterSave, CancellationToken token);
        Task<List<LocationPartDetail>> GetInventoryByLocationId(string inventoryLocationId, CancellationToken token);
        /// <summary>
        /// Returns InventoryLocationDetail, like SaveVesselInventoryLocation.
        /// </summary>
        Task<InventoryLocationDetail> GetInventoryLocationById(string inventoryLocationId, CancellationToken token);
        /// <summary>
        /// The same save for the framework model's charter cruise details (the project charter bulk entry's rows), posted and read back in the contract's shape.
        /// </summary>
        Task<UpdateResponse<List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail>>> SaveProjectCharterCruiseDetails(List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail> request, bool refetchAfterSave, CancellationToken token);
    }
}
