/*
 * Calls remote vessel-related actions for defect work orders, insurance claims, PC inventory,
 * engine log book setup, environmental discharge and RENTEVIA records, and inspection findings,
 * each as one async method on the partial VesselServiceCoreAPI class. Each method builds an
 * address by appending an action name, and sometimes a query string, to PostURL or PostURLV2. It
 * then hands that address either to PostAsJSon, which sends a request object, or to Get, which
 * takes ids as arguments after the address. No method keeps state of its own. Each method awaits a
 * single helper call, passes the caller's CancellationToken into it, and returns the helper's
 * typed result without changing it.
 */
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

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// The request type is written with its full namespace, so the name cannot resolve to a
        /// same-named type in one of the many namespaces imported above.
        /// </summary>
        public async Task<PreviewReportedDefectWorkOrder> GetReportedDefectWOForPreview(EvraTo.Framework.Common.Model.VesselDetails.GetReportedDefectWOForPreviewRequest request, CancellationToken token)
        {
            // Nothing is added to the URL here, so every value that selects the preview has to
            // travel inside the posted request object.
            return await PostAsJSon<PreviewReportedDefectWorkOrder, EvraTo.Framework.Common.Model.VesselDetails.GetReportedDefectWOForPreviewRequest>(
                PostURL + "GetReportedDefectWOForPreview", request, token);
        }

        /// <summary>
        /// Loads one defect work order for editing; the id is the only input and goes in the query
        /// string under the key dwoId.
        /// </summary>
        public async Task<DefectReportWorkOrder> GetDefectReportWOForEdit(string dwoId, CancellationToken token)
        {
            // The token is passed as a format argument after dwoId; only dwoId fills the {0}
            // placeholder, and any later arguments go unused by this format string.
            return await Get<DefectReportWorkOrder>(
                token, PostURL + "GetDefectReportWOForEdit?dwoId={0}", dwoId, token);
        }

        /// <summary>
        /// The work order is posted as the object while the refetch flag is placed in the query
        /// string, so the two reach the server by separate routes.
        /// </summary>
        public async Task<UpdateResponse<bool>> CloseDefectWorkOrder(DefectReportWorkOrder item, bool refetchAfterSave, CancellationToken token)
        {
            // refetchAfterSave is appended to the URL via bool.ToString, so the server receives
            // "True" or "False", not lowercase.
            return await PostAsJSon<UpdateResponse<bool>, DefectReportWorkOrder>(
                PostURL + "CloseDefectWorkOrder?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// This read and the next return the same RescheduleDefectWorkOrder type but use different
        /// keys: this one dwoId, the next dorId.
        /// </summary>
        public async Task<RescheduleDefectWorkOrder> GetDefectWORescheduleForEdit(string dwoId, CancellationToken token)
        {
            return await Get<RescheduleDefectWorkOrder>(
                token, PostURL + "GetDefectWORescheduleForEdit?dwoId={0}", dwoId, token);
        }

        /// <summary>
        /// Keyed by dorId rather than dwoId, so passing a work order id here sends it under the
        /// wrong query key.
        /// </summary>
        public async Task<RescheduleDefectWorkOrder> GetDefectWORescheduleComment(string dorId, CancellationToken token)
        {
            return await Get<RescheduleDefectWorkOrder>(
                token, PostURL + "GetDefectWORescheduleComment?dorId={0}", dorId, token);
        }

        public async Task<UpdateResponse<RescheduleDefectWorkOrder>> UpdateRescheduleDefectWO(RescheduleDefectWorkOrder item, bool refetchAfterSave, CancellationToken token)
        {
            // The result wraps the saved reschedule, which is meaningful only when
            // refetchAfterSave is true; otherwise the payload may not reflect the server's stored
            // state.
            return await PostAsJSon<UpdateResponse<RescheduleDefectWorkOrder>, RescheduleDefectWorkOrder>(
                  PostURL + "UpdateRescheduleDefectWO?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// The list is returned exactly as the Get helper produces it, with no filtering or
        /// ordering applied here.
        /// </summary>
        public async Task<List<InsuranceClaimActions>> GetAllActionsByClaimId(string claimId, CancellationToken token)
        {
            // claimId is substituted into the query as given, with no escaping shown here, so ids
            // containing '&', '=' or spaces would change the query.
            return await Get<List<InsuranceClaimActions>>(token, PostURL + "GetAllActionsByClaimId?claimId={0}", claimId);

        }

        public async Task<InsuranceClaim> GetInsuranceClaimByIdForEdit(string actionId, CancellationToken token)
        {
            // The query key is actionId even though the method loads a claim; the server resolves
            // the claim through the action id, so pass an action id here, not a claim id.
            return await Get<InsuranceClaim>(token, PostURL + "GetInsuranceClaimByIdForEdit?actionId={0}", actionId);
        }

        /// <summary>
        /// The configuration is posted and comes back wrapped in UpdateResponse; unlike most saves
        /// in this class, it has no refetch flag in the URL.
        /// </summary>
        public async Task<UpdateResponse<VesselConfigurationDetails>> SaveVesselConfigurationDetails(VesselConfigurationDetails vesselConfigurationDetails, CancellationToken token)
        {
            // Uses PostURLV2 rather than PostURL; moving this call to the other base address would
            // hit a different route set.
            return await PostAsJSon<UpdateResponse<VesselConfigurationDetails>, VesselConfigurationDetails>(
                PostURLV2 + "SaveVesselConfigurationDetails", vesselConfigurationDetails, token);
        }

        /// <summary>
        /// The lookup criteria go in the posted request rather than in query-string ids, so any new
        /// selection value belongs on GetNoonReportDetailsRequest.
        /// </summary>
        public async Task<NoonReportDetails> GetNoonReportDetails(GetNoonReportDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<NoonReportDetails, GetNoonReportDetailsRequest>(
                 PostURL + "GetNoonReportDetails", request, token);
        }

        /// <summary>
        /// The PcInventoryRequest filter and the paging settings travel together in one
        /// CorePagedRequest, and the summaries come back wrapped in PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<PcInventorySummary>>> GetPCInventoryListByVesselsPaged(CorePagedRequest<PcInventoryRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PcInventorySummary>>
                , CorePagedRequest<PcInventoryRequest>>(
                PostURL + "GetPCInventoryListByVesselsPaged", pageRequest, token);
        }

        /// <summary>
        /// This call and GetPcInventoryDetailByPciId below both return PcInventoryDetails. Both
        /// post a request object, but each uses its own request type.
        /// </summary>
        public async Task<PcInventoryDetails> GetPcInventoryDetails(GetPcInventoryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<PcInventoryDetails, GetPcInventoryDetailsRequest>(
                PostURL + "GetPcInventoryDetails", request, token);
        }

        /// <summary>
        /// For example, with refetchAfterSave true the address is PostURL followed by
        /// SavePcInventoryDetails?refetchAfterSave=True, because a bool concatenated to a string
        /// uses its ToString form.
        /// </summary>
        public async Task<UpdateResponse<PcInventoryDetails>> SavePcInventoryDetails(PcInventoryDetails pcInventoryDetails, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PcInventoryDetails>, PcInventoryDetails>(
                PostURL + "SavePcInventoryDetails?refetchAfterSave=" + refetchAfterSave, pcInventoryDetails, token);
        }

        public async Task<PcInventoryDetails> GetPcInventoryDetailByPciId(GetPcInventoryDetailByPciIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<PcInventoryDetails, GetPcInventoryDetailByPciIdRequest>(
                PostURL + "GetPcInventoryDetailByPciId", request, token);
        }

        /// <summary>
        /// Takes the same pciId key that GetPcInventoryDetailByPciId carries inside its request
        /// object, but here it goes in the query string.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeletePcInventoryById(string pciId, CancellationToken token)
        {
            // A delete issued as GET; repeating or prefetching this URL repeats the delete, so
            // call it only from an explicit user action.
            return await Get<UpdateResponse<bool>>(token, PostURL + "DeletePcInventoryById?pciId={0}", pciId);
        }

        public async Task<string> GetVesselClientPortfolio(string vesselManagementId, CancellationToken token)
        {
            // Returns the raw string body deserialized as string; an empty or null result means
            // the server found no portfolio for this id.
            return await Get<string>(token, PostURL + "GetVesselClientPortfolio?vesselManagementId={0}", vesselManagementId);
        }

        /// <summary>
        /// Sea passages come back as a plain List with no paging wrapper, selected only by the
        /// posted request.
        /// </summary>
        public async Task<List<AutoLogSeaPassage>> GetAutoLogSeaPassages(GetAutoLogSeaPassagesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AutoLogSeaPassage>, GetAutoLogSeaPassagesRequest>(
                PostURL + "GetAutoLogSeaPassages", request, token);
        }

        public async Task<IEnumerable<EngineLogBookVesselSetupResponse>> GetEngineLogBookSetupDetail(string vesselId, CancellationToken token)
        {
            // Same response type as GetELBTabSetupList but served from the V2 route and typed as
            // IEnumerable; keep the base URLs distinct because the two endpoints return different
            // sets.
            return await Get<IEnumerable<EngineLogBookVesselSetupResponse>>(token, PostURLV2 + "GetEngineLogBookSetupDetail?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Uses the same vesselId key and element type as GetEngineLogBookSetupDetail, but calls
        /// PostURL and returns a List, so callers can index into it directly.
        /// </summary>
        public async Task<List<EngineLogBookVesselSetupResponse>> GetELBTabSetupList(string vesselId, CancellationToken token)
        {
            return await Get<List<EngineLogBookVesselSetupResponse>>(token, PostURL + "GetELBTabSetupList?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Results are typed as SearchComponentsResponse rather than an equipment-specific type;
        /// the posted GetVesselEquipmentListByPgrIdRequest carries the selection.
        /// </summary>
        public async Task<List<SearchComponentsResponse>> GetVesselEquipmentListByPgrId(GetVesselEquipmentListByPgrIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SearchComponentsResponse>, GetVesselEquipmentListByPgrIdRequest>(PostURL + "GetVesselEquipmentListByPgrId", request, token);
        }

        public async Task<bool> SaveEngineLogBookSetup(IEnumerable<EngineLogBookVesselSetupResponse> engineLogBookSetupCollection, CancellationToken token)
        {
            // The whole setup collection is sent in one call; the bool result reports success for
            // the batch, not per item.
            return await PostAsJSon<bool, IEnumerable<EngineLogBookVesselSetupResponse>>(
                PostURLV2 + "SaveEngineLogBookSetup", engineLogBookSetupCollection, token);
        }

        /// <summary>
        /// Reads one record by enhId; the result type is MachineryDischargeDetail even though the
        /// action name says waste detail.
        /// </summary>
        public async Task<MachineryDischargeDetail> GetMachineryWasteDetail(string enhId, CancellationToken token)
        {
            // The token is again passed as a trailing format argument beyond the single {0}
            // placeholder.
            return await Get<MachineryDischargeDetail>(token, PostURL + "GetMachineryWasteDetail?enhId={0}", enhId, token);
        }

        /// <summary>
        /// Returns one summary object rather than a list; the posted DischargeTankSummaryRequest
        /// decides which data it covers.
        /// </summary>
        public async Task<DischargeTankSummaryResponse> GetDischargeTankSummary(DischargeTankSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<DischargeTankSummaryResponse, DischargeTankSummaryRequest>(
                PostURL + "GetDischargeTankSummary", request, token);
        }

        /// <summary>
        /// The voyage header data is chosen by the posted VesselVoyageRequest; no id is placed in
        /// the URL.
        /// </summary>
        public async Task<VesselVoyageResponse> GetVoyageDetailsForHeader(VesselVoyageRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselVoyageResponse, VesselVoyageRequest>(
                PostURL + "GetVoyageDetailsForHeader", request, token);
        }

        /// <summary>
        /// The rights come back as plain strings, with no parsing or mapping to enum values applied
        /// here.
        /// </summary>
        public async Task<List<string>> GetEnvManagerControlRights(GetEnvManagerControlRightsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, GetEnvManagerControlRightsRequest>(
                PostURL + "GetEnvManagerControlRights", request, token);
        }

        /// <summary>
        /// GetWasteCount below takes the same VesselDischargeDetailsRequest. Here it is wrapped in
        /// CorePagedRequest, so one filter object can feed both calls.
        /// </summary>
        public async Task<PagedResponse<List<VesselDischargeDetailsResponse>>> GetVesselDischargeDetailsPaged(CorePagedRequest<VesselDischargeDetailsRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselDischargeDetailsResponse>>, CorePagedRequest<VesselDischargeDetailsRequest>>(
                PostURL + "GetVesselDischargeDetailsPaged", pageRequest, token);
        }

        /// <summary>
        /// Posts the bare filter without a CorePagedRequest wrapper, and the result is a single
        /// WasteCountResponse.
        /// </summary>
        public async Task<WasteCountResponse> GetWasteCount(VesselDischargeDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<WasteCountResponse, VesselDischargeDetailsRequest>(
                PostURL + "GetWasteCount", request, token);
        }

        /// <summary>
        /// VoyageReporting here is the alias from the using list for the Marine.VesselDashboard
        /// model type, not the Contracts.Custom.VoyageReporting namespace that is also imported.
        /// </summary>
        public async Task<VoyageReporting> GetVesselVoyageDetailByDate(EvraTo.Framework.Common.Model.VesselDetails.GetVesselVoyageDetailByDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<VoyageReporting, EvraTo.Framework.Common.Model.VesselDetails.GetVesselVoyageDetailByDateRequest>(
                PostURL + "GetVesselVoyageDetailByDate", request, token);
        }

        /// <summary>
        /// Sub codes come back as OilItems entries selected by the posted request, which is also
        /// named with its full VesselDetails namespace.
        /// </summary>
        public async Task<List<OilItems>> GetOilItemSubCode(EvraTo.Framework.Common.Model.VesselDetails.GetOilItemSubCodeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OilItems>, EvraTo.Framework.Common.Model.VesselDetails.GetOilItemSubCodeRequest>(
                PostURL + "GetOilItemSubCode", request, token);
        }

        /// <summary>
        /// Wraps the single enum argument into a request object so that callers never build
        /// CheckIsDischargeAutoApprovalRequest themselves, and the post helper still receives an
        /// object.
        /// </summary>
        public async Task<bool> CheckIsDischargeAutoApproval(WorkFlowFunctionalityEnum dischargeType, CancellationToken token)
        {
            // Only the discharge type is sent; the server decides auto-approval from its own
            // workflow settings for that type.
            var request = new CheckIsDischargeAutoApprovalRequest
            {
                DischargeType = dischargeType
            };
            // V2 route, unlike the neighbouring discharge calls on PostURL.
            return await PostAsJSon<bool, CheckIsDischargeAutoApprovalRequest>(
                PostURLV2 + "CheckIsDischargeAutoApproval", request, token);
        }

        /// <summary>
        /// Unlike the Get-based deletes in this class, this delete posts a request object, and its
        /// result is an UpdateResponse of bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteWasteDischargeRecord(DeleteWasteDischargeRecordRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteWasteDischargeRecordRequest>(
                PostURL + "DeleteWasteDischargeRecord", request, token);
        }

        /// <summary>
        /// Audit entries come back as an unpaged list chosen by the posted EnvironmentLogRequest.
        /// </summary>
        public async Task<List<EnvironmentLogResponse>> GetEnvironmentAuditLogs(EnvironmentLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EnvironmentLogResponse>, EnvironmentLogRequest>(
                PostURL + "GetEnvironmentAuditLogs", request, token);
        }

        /// <summary>
        /// Tank details come back as a plain list for the posted GetVesselDischargeTanksRequest,
        /// with no paging.
        /// </summary>
        public async Task<List<VesDischargeTankDetail>> GetVesselDischargeTanks(GetVesselDischargeTanksRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesDischargeTankDetail>, GetVesselDischargeTanksRequest>(
                PostURL + "GetVesselDischargeTanks", request, token);
        }

        /// <summary>
        /// Waste types are chosen by the posted MachineryWasteTypeRequest and returned as a plain
        /// list.
        /// </summary>
        public async Task<List<MachineryWasteTypeResponse>> GetMachineryWasteType(MachineryWasteTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MachineryWasteTypeResponse>, MachineryWasteTypeRequest>(
                PostURL + "GetMachineryWasteType", request, token);
        }

        /// <summary>
        /// The query key here is refetch, not refetchAfterSave as on the other saves. For example,
        /// refetch true yields SavePortInadequaciesDetails?refetch=True, so the route must read
        /// that exact key.
        /// </summary>
        public async Task<UpdateResponse<PortInadequacies>> SavePortInadequaciesDetails(PortInadequacies dto, bool refetch, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PortInadequacies>, PortInadequacies>(
                PostURL + "SavePortInadequaciesDetails?refetch=" + refetch, dto, token
                );
        }

        /// <summary>
        /// Follows the same paging pattern as the other Paged calls: the filter goes inside
        /// CorePagedRequest and the rows come back inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<RENTEVIADetailResponse>>> GetRENTEVIADetailsPaged(CorePagedRequest<RENTEVIADetailRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<RENTEVIADetailResponse>>, CorePagedRequest<RENTEVIADetailRequest>>(
                PostURL + "GetRENTEVIADetailsPaged", pageRequest, token
                );
        }

        /// <summary>
        /// Tank capacities are keyed by vesselId alone, which is passed to Get after the address.
        /// </summary>
        public async Task<List<RenteviaTankCapacityDetail>> GetRenteviaTankCapacityDetail(string vesselId, CancellationToken token)
        {
            return await Get<List<RenteviaTankCapacityDetail>>(token, PostURL + "GetRenteviaTankCapacityDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Returns a RENTEVIADetail, the same type that CalculateChangeOverHour and
        /// SaveChangeOverHoursDetail take, so its result can be posted back to either of them.
        /// </summary>
        public async Task<RENTEVIADetail> GetVoyageDetailByDate(GetVoyageDetailByDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<RENTEVIADetail, GetVoyageDetailByDateRequest>(
                PostURL + "GetVoyageDetailByDate", request, token
                );
        }

        public async Task<List<RENTEVIAEquipmentDetail>> CalculateChangeOverHour(RENTEVIADetail request, CancellationToken token)
        {
            // Posts the full RENTEVIADetail so the server can compute changeover hours per equipment;
            // nothing is saved by this call.
            return await PostAsJSon<List<RENTEVIAEquipmentDetail>, RENTEVIADetail>(
                PostURL + "CalculateChangeOverHour", request, token
                );
        }

        public async Task<UpdateResponse<string>> SaveChangeOverHoursDetail(RENTEVIADetail changeOverDetail, CancellationToken token)
        {
            // Saves the overall changeover hours; the per-stage data goes through
            // SaveStageWiseChangeOverDetail instead.
            return await PostAsJSon<UpdateResponse<string>, RENTEVIADetail>(
                PostURL + "SaveChangeOverHoursDetail", changeOverDetail, token
                );
        }

        /// <summary>
        /// Posts the per-stage data as a RENTEVIAChangeOverDetail, and the UpdateResponse carries a
        /// string rather than the saved object.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveStageWiseChangeOverDetail(RENTEVIAChangeOverDetail renteviaChangeOverDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, RENTEVIAChangeOverDetail>(
                PostURL + "SaveStageWiseChangeOverDetail", renteviaChangeOverDetail, token
                );
        }

        /// <summary>
        /// Fuel changeover rows come back as a plain list for the posted criteria.
        /// </summary>
        public async Task<List<RENTEVIAFuelChangeOver>> GetRENTEVIAFuelChangeOverDetail(GetRENTEVIAFuelChangeOverDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RENTEVIAFuelChangeOver>, GetRENTEVIAFuelChangeOverDetailRequest>(
                PostURL + "GetRENTEVIAFuelChangeOverDetail", request, token);
        }

        public async Task<UpdateResponse<bool>> DeleteRENTEVIA(string edlId, CancellationToken token)
        {
            // Another delete issued as GET on the edlId; the same repeat-on-refetch concern as
            // DeletePcInventoryById applies.
            return await Get<UpdateResponse<bool>>(token, PostURL + "DeleteRENTEVIA?edlId={0}", edlId);
        }

        /// <summary>
        /// This call and RenteviaSetupAuditLog below share RenteviaAuditLogResponse: this one
        /// covers one entry by renteviaDetailId, the other a vessel's setup by vesselId.
        /// </summary>
        public async Task<List<RenteviaAuditLogResponse>> RenteviaEntryAuditLog(string renteviaDetailId, CancellationToken token)
        {
            return await Get<List<RenteviaAuditLogResponse>>(token, PostURL + "RenteviaEntryAuditLog?renteviaDetailId={0}", renteviaDetailId);
        }

        /// <summary>
        /// Keyed by vesselId, so passing an entry id here returns the wrong log or none.
        /// </summary>
        public async Task<List<RenteviaAuditLogResponse>> RenteviaSetupAuditLog(string vesselId, CancellationToken token)
        {
            return await Get<List<RenteviaAuditLogResponse>>(token, PostURL + "RenteviaSetupAuditLog?vesselId={0}", vesselId);
        }

        public async Task<List<RENTEVIAEquipmentDetail>> GetRENTEVIAEquimentDetail(string vesselId, CancellationToken token)
        {
            // The endpoint name GetRENTEVIAEquimentDetail is spelled as the server route expects;
            // renaming the string breaks the call.
            return await Get<List<RENTEVIAEquipmentDetail>>(token, PostURL + "GetRENTEVIAEquimentDetail?vesselId={0}",  vesselId  );
        }

        public async Task<UpdateResponse<List<RENTEVIAEquipmentDetail>>> AddRENTEVIAEquipmentDetail (List<RENTEVIAEquipmentDetail> request ,CancellationToken token)
        {
            // The whole equipment list goes in one post, and the response returns the stored list
            // for the caller to rebind.
            return await PostAsJSon<UpdateResponse<List<RENTEVIAEquipmentDetail>>, List<RENTEVIAEquipmentDetail>>(
                PostURL + "AddRENTEVIAEquipmentDetail", request, token);
        }

        /// <summary>
        /// Reads one entry by renteviaDetailId, the same key that RenteviaEntryAuditLog and
        /// GetTankTypeByRENTEVIADetailId take.
        /// </summary>
        public async Task<RENTEVIADetailResponse> GetRENTEVIADetailById(string renteviaDetailId, CancellationToken token)
        {
            return await Get<RENTEVIADetailResponse>(token, PostURL + "GetRENTEVIADetailById?renteviaDetailId={0}",  renteviaDetailId);
        }

        /// <summary>
        /// Takes the entry id and returns a full RENTEVIADetail, the same type that
        /// GetVoyageDetailByDate returns.
        /// </summary>
        public async Task<RENTEVIADetail> GetTankTypeByRENTEVIADetailId(string renteviaDetailId, CancellationToken token)
        {
            return await Get<RENTEVIADetail>(token, PostURL + "GetTankTypeByRENTEVIADetailId?renteviaDetailId={0}" , renteviaDetailId);
        }
        /// <summary>
        /// Notification records come back as an unpaged list chosen by the posted
        /// AdvancedNotificationsRequest.
        /// </summary>
        public async Task<List<AdvancedNotificationsResponse>> GetAdvancedNotificationRecords(AdvancedNotificationsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AdvancedNotificationsResponse>, AdvancedNotificationsRequest>(
                PostURL + "GetAdvancedNotificationRecords", request, token);
        }

        /// <summary>
        /// Linked claims are paged: the filter goes inside CorePagedRequest and the rows come back
        /// inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<LinkedInsuranceClaimResponse>>> GetLinkedInsuranceClaimsPaged(CorePagedRequest<LinkedInsuranceClaimRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<LinkedInsuranceClaimResponse>>, CorePagedRequest<LinkedInsuranceClaimRequest>>(
                PostURL + "GetLinkedInsuranceClaimsPaged", pageRequest, token
                );
        }

        /// <summary>
        /// Returns DefectAdditionalJob items page by page, with the DefectAdditionalJobRequest
        /// filter wrapped in CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<DefectAdditionalJob>>> GetAdditionalJobToMap(CorePagedRequest<DefectAdditionalJobRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DefectAdditionalJob>>, CorePagedRequest<DefectAdditionalJobRequest>>(
                PostURL + "GetAdditionalJobToMap", pageRequest, token
                );
        }

        public async Task<List<InspectionTypeDetailResponse>> GetInspectionTypeDetailResponse(InspectionTypeDetailRequest request, CancellationToken token)
        {
            // V2 route for inspection type details; the finding search below stays on PostURL.
            return await PostAsJSon<List<InspectionTypeDetailResponse>, InspectionTypeDetailRequest>(
                PostURLV2 + "GetInspectionTypeDetailResponse", request, token
                );
        }

        /// <summary>
        /// Finding search has no paging wrapper, so the whole list for the posted criteria arrives
        /// in one response.
        /// </summary>
        public async Task<List<InspectionFindingDetailSearchResponse>> SearchInspectionFindingDetail(InspectionFindingDetailSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionFindingDetailSearchResponse>, InspectionFindingDetailSearchRequest>(
                PostURL + "SearchInspectionFindingDetail", request, token
                );
        }
    }
}
