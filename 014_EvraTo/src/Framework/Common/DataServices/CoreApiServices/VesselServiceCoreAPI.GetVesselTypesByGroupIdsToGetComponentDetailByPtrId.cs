/*
 * Forwards vessel, port, file, maintenance-job, defect and component requests to a remote web API,
 * with one thin async method per endpoint. Each method appends an endpoint name to one of the
 * inherited base URLs PostURL, PostURLV2 or PostURLV3. It then hands that URL to the inherited
 * PostAsJSon helper, which takes a request object as the body, or to Get, which takes a URL or URL
 * template. The result is returned without further processing. The methods share no state beyond
 * those base URLs and the cancellation token each one passes through, so they can be called in any
 * order.
 */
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
using VesselSpecificAttribute = EvraTo.Contracts.Custom.Common.VesselSpecificAttribute;
using ComponentMain = EvraTo.Contracts.Custom.PlannedMaintenance.ComponentMain;
using MaintenanceJob = EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Posts the bare list of group type ids as the JSON body, an array rather than a wrapper
        /// object. GetJobAttributes, by contrast, wraps its list before posting.
        /// </summary>
        public async Task<List<Lookup>> GetVesselTypesByGroupIds(List<string> vesselGroupTypeIds, CancellationToken token)
        {
            // ConfigureAwait(true), used by most awaits here, resumes the continuation on the
            // caller's captured context, matching a plain await.
            return await PostAsJSon<List<Lookup>, List<string>>(PostURL + "GetVesselTypesByGroupIds", vesselGroupTypeIds, token).ConfigureAwait(true);
        }

        public async Task<List<VesselAuditLogDetail>> GetVesselAuditLogDetail(VesselAuditLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List< VesselAuditLogDetail>, VesselAuditLogRequest>(PostURL+ "GetVesselAuditLogDetail", request, token).ConfigureAwait(true);
        }

        public async Task<List<VesselCertificateAuditLogDetail>> GetVesselCertificateAuditLog(GetVesselCertificateAuditLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselCertificateAuditLogDetail>, GetVesselCertificateAuditLogRequest>(PostURL + "GetVesselCertificateAuditLog", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Returns the first tier of menu items as a list, while GetNavigationTreeLevel below
        /// returns a single UserMenuItem for the requested level.
        /// </summary>
        public async Task<List<UserMenuItem>> GetNavigationTreeTopLevel(GetNavigationTreeTopLevelRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UserMenuItem>, GetNavigationTreeTopLevelRequest>(PostURL + "GetNavigationTreeTopLevel", request, token).ConfigureAwait(true);
        }

        public async Task<UserMenuItem> GetNavigationTreeLevel(GetNavigationTreeLevelRequest request, CancellationToken token)
        {
            return await PostAsJSon<UserMenuItem, GetNavigationTreeLevelRequest>(PostURL + "GetNavigationTreeLevel", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Takes no input: Get receives only the token and the finished URL, with no template
        /// arguments.
        /// </summary>
        public async Task<SettingsDetailsResponse> GetSettings( CancellationToken token)
        {
            return await Get<SettingsDetailsResponse>(token, PostURL + "GetSettings").ConfigureAwait(true);
        }

        public async Task<List<ManagementVesselDetail>> GetManagementVesselLookup(ManagementVesselFilter vesselFilter, CancellationToken token)
        {
            return await PostAsJSon<List<ManagementVesselDetail>, ManagementVesselFilter>(PostURL+ "GetManagementVesselLookup", vesselFilter, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Places the id in the URL path rather than in a query string.
        /// </summary>
        public async Task<PortDetail> GetPortDetailById(string prtId, CancellationToken token)
        {
            // string.Format inserts prtId verbatim into the path. For example, id "ABC" yields
            // PostURL + "GetPortDetailById/ABC". The same applies to the UNCTAD code in the next
            // method.
            return await Get<PortDetail>(token, string.Format(PostURL+ "GetPortDetailById/{0}",prtId)).ConfigureAwait(true);
        }
        public async Task<PortDetail> GetPortDetailByUNCTAD(string prtUncTad, CancellationToken token)
        {
            return await Get<PortDetail>(token, string.Format(PostURL+ "GetPortDetailByUNCTAD/{0}",prtUncTad)).ConfigureAwait(true);
        }

        /// <summary>
        /// Port search is sent to PostURLV2, while the voyage and other paged searches in this
        /// class use PostURL. CorePagedRequest carries the SearchPortRequest filter together with
        /// the paging data.
        /// </summary>
        public async Task<PagedResponse<List<PortDetail>>> SearchPortsPaged(CorePagedRequest<SearchPortRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PortDetail>>, CorePagedRequest<SearchPortRequest>>(PostURLV2 + "SearchPortsPaged", request, token).ConfigureAwait(true);
        }

        public async Task<PagedResponse<List<VoyageSearchResponse>>> SearchVoyagesPaged(CorePagedRequest<VoyageSearchRequest> voyageSearchRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VoyageSearchResponse>>, CorePagedRequest<VoyageSearchRequest>>(PostURL + "SearchVoyagesPaged", voyageSearchRequest, token).ConfigureAwait(true);
        }
        public async Task<PagedResponse<List<EformTemplatesResponse>>> GetEformTemplatePaged(CorePagedRequest<EformTemplatesRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EformTemplatesResponse>>, CorePagedRequest<EformTemplatesRequest>>(PostURL + "GetEformTemplatePaged", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// The template content comes back as a byte array deserialized by Get, with the id
        /// formatted into the path as in GetPortDetailById.
        /// </summary>
        public async Task<byte[]> GetEformTemplateByteStream(string eformTemplateId, CancellationToken token)
        {
            return await Get<byte[]>(token, string.Format(PostURL+ "GetEformTemplateByteStream/{0}",eformTemplateId)).ConfigureAwait(true);
        }

        public async Task<DocManFileDetails> GetDocManFileDetails(string dmfId, CancellationToken token)
        {
            return await Get<DocManFileDetails>(token, string.Format(PostURL + "GetDocManFileDetails/{0}", dmfId)).ConfigureAwait(true);
        }

        /// <summary>
        /// SaveFile and MoveFile both answer with an UpdateResponse carrying a string, and each
        /// posts its request object unchanged.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveFile(SaveFileRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, SaveFileRequest>(PostURL + "SaveFile", request, token).ConfigureAwait(true);
        }

        public async Task<UpdateResponse<string>> MoveFile(MoveFileRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, MoveFileRequest>(PostURL + "MoveFile", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Callers pass only the lookup codes. The method builds the JobAttributesRequest body
        /// itself and sends it to PostURLV2.
        /// </summary>
        public async Task<List<MaintenanceAttributeLookup>> GetJobAttributes(List<JobAttributeEnum> lookupCodes, CancellationToken token)
        {
            var request = new JobAttributesRequest() { LookupCodes = lookupCodes };
            return await PostAsJSon<List<MaintenanceAttributeLookup>, JobAttributesRequest>(PostURLV2 + "GetJobAttributes", request, token).ConfigureAwait(true);
        }
        public async Task<PagedResponse<List<SearchJobMapComponentResponse>>> GetComponentsForJob(CorePagedRequest<SearchJobMapComponentRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchJobMapComponentResponse>>, CorePagedRequest<SearchJobMapComponentRequest>>(PostURL + "GetComponentsForJob", pageRequest, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Marked obsolete, and the attribute message points callers to VesselPmsService for the
        /// same job detail.
        /// </summary>
        [Obsolete("Use method from VesselPmsService")]
        public async Task<MaintenanceJob> GetJobDetailForEdit(string jobId, CancellationToken token)
        {
            return await Get<MaintenanceJob>(token, PostURL + "GetJobDetailForEdit?jobId={0}", jobId, token).ConfigureAwait(true);
        }

        public async Task<UpdateResponse<bool>> DeleteJob(DeleteJobRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteJobRequest>(PostURL + "DeleteJob", request, token).ConfigureAwait(true);
        }
        /// <summary>
        /// Unlike DeleteJob, which reports only a bool, this returns the updated MaintenanceJob
        /// inside the UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<MaintenanceJob>> UpdateJobSystemArea(UpdateJobSystemAreaRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MaintenanceJob>, UpdateJobSystemAreaRequest>(PostURL + "UpdateJobSystemArea", request, token).ConfigureAwait(true);
        }

        public async Task<JobDetail> GetJobRightPanelDetail(string jobId, CancellationToken token)
        {
            // jobId is handed to Get separately from the "?jobId={0}" template rather than
            // formatted here, so substitution is left to Get. Every Get call below that has a
            // query-string template follows this pattern.
            return await Get<JobDetail>(token, PostURL+"GetJobRightPanelDetail?jobId={0}", jobId).ConfigureAwait(true);
        }

        public async Task<List<RoundsJobParameter>> GetRoundJobParameter(GetRoundJobParameterRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RoundsJobParameter>, GetRoundJobParameterRequest>(PostURL + "GetRoundJobParameter", request, token).ConfigureAwait(true);
        }

        public async Task<List<JobsToTrigger>> GetScheduleTaskByComponent(GetScheduleTaskByComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<JobsToTrigger>, GetScheduleTaskByComponentRequest>(PostURL + "GetScheduleTaskByComponent", request, token).ConfigureAwait(true);
        }

        public async Task<List<CBMTaskCondition>> GetCbmTaskConditionValues(GetCbmTaskConditionValuesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CBMTaskCondition>, GetCbmTaskConditionValuesRequest>(PostURL + "GetCbmTaskConditionValues", request, token).ConfigureAwait(true);
        }

        public async Task<List<RetrieveJobDetail>> GetDeletedJobs(string vesselId, CancellationToken token)
        {
            return await Get<List<RetrieveJobDetail>>(token, PostURL + "GetDeletedJobs?vesselId={0}", vesselId).ConfigureAwait(true);
        }

        public async Task<UpdateResponse<bool>> RetrieveJob(RetrieveJobRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, RetrieveJobRequest>(PostURL + "RetrieveJob", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Vessel positions come back one page at a time, with the range filter nested in the
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<VesselPosition>>> GetVesPosListRangePaged(CorePagedRequest<GetVesPosListRangePagedRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselPosition>>, CorePagedRequest<GetVesPosListRangePagedRequest>>(PostURL + "GetVesPosListRangePaged", pageRequest, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Like GetJobAttributes, this wraps the list of codes in a request object and posts it to
        /// the PostURLV2 endpoint.
        /// </summary>
        public async Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> request, CancellationToken token)
        {
            var req = new MaintenanceAttributesRequest() { LookupCodes = request };
            return await PostAsJSon<List<MaintenanceAttributeLookup>, MaintenanceAttributesRequest>(PostURLV2 + "GetMaintenanceAttributes", req, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Written with the fully qualified type name, which is the same type the
        /// VesselSpecificAttribute alias at the top resolves to. This method and the V2 one below
        /// therefore return the same type, use the same endpoint name and body, and differ only in
        /// base URL.
        /// </summary>
        public async Task<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>> GetVesselSpecificAttributes(GetVesselSpecificAttributesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute>, GetVesselSpecificAttributesRequest>(PostURL + "GetVesselSpecificAttributes", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Same request and endpoint name as GetVesselSpecificAttributes, sent to PostURLV2 instead
        /// of PostURL.
        /// </summary>
        public async Task<List<VesselSpecificAttribute>> GetVesselSpecificAttributesV2(GetVesselSpecificAttributesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselSpecificAttribute>, GetVesselSpecificAttributesRequest>(PostURLV2 + "GetVesselSpecificAttributes", request, token).ConfigureAwait(true);
        }

        public async Task<List<WorkOrderResceduleDetail>> GetAwaitingApprovalRescheduleList(string vesselId, CancellationToken token)
        {
            return await Get<List<WorkOrderResceduleDetail>>(token, PostURL + "GetAwaitingApprovalRescheduleList?vesselId={0}", vesselId).ConfigureAwait(true);
        }

        /// <summary>
        /// The configuration lookup is the only single-id Get here that goes to PostURLV2.
        /// </summary>
        public async Task<VesselConfigurationDetails> GetVesselConfigurationDetailsByVesselId(string vesselId, CancellationToken token)
        {
            return await Get<VesselConfigurationDetails>(token, PostURLV2 + "GetVesselConfigurationDetailsByVesselId?vesselId={0}", vesselId).ConfigureAwait(true);
        }

        public async Task<List<PendingComponentResponse>> GetPendingComponentRequestList(PendingComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PendingComponentResponse>, PendingComponentRequest>(PostURL + "GetPendingComponentRequestList", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// The whole UserMenuItem is posted as the body. GetCompletedDefectWorkOrder below posts
        /// the same payload type and returns the same result type, differing only in endpoint name.
        /// </summary>
        public async Task<List<PendingDefectWorkOrderDetail>> GetRescheduledDefectWorkOrder(UserMenuItem userMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<PendingDefectWorkOrderDetail>, UserMenuItem>(PostURL + "GetRescheduledDefectWorkOrder", userMenuItem, token).ConfigureAwait(true);
        }

        public async Task<List<PendingDefectWorkOrderDetail>> GetCompletedDefectWorkOrder(UserMenuItem userMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<PendingDefectWorkOrderDetail>, UserMenuItem>(PostURL + "GetCompletedDefectWorkOrder", userMenuItem, token).ConfigureAwait(true);
        }

        /// <summary>
        /// The only call in this class sent to PostURLV3.
        /// </summary>
        public async Task<PagedResponse<List<DefectWorkBasketResponse>>> GetDefectWorkBasket(CorePagedRequest<DefectWorkBasketResquest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<DefectWorkBasketResponse>>, CorePagedRequest<DefectWorkBasketResquest>>(PostURLV3 + "GetDefectWorkBasket", pageRequest, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Wraps the defect attribute codes in a DefectWorkOrderAttributeRequest, the same pattern
        /// as the job and maintenance attribute lookups, and posts it to PostURLV2.
        /// </summary>
        public async Task<List<DefectWorkOrderAttribute>> GetDefectWorkOrderAttribute(List<DefectAttribute> lookupCodes, CancellationToken token)
        {
            var request = new DefectWorkOrderAttributeRequest() { LookupCodes = lookupCodes };
            return await PostAsJSon<List<DefectWorkOrderAttribute>, DefectWorkOrderAttributeRequest>(PostURLV2 + "GetDefectWorkOrderAttribute", request, token).ConfigureAwait(true);
        }
        public async Task<List<DefectTask>> GetDefectTask(string vesselId, CancellationToken token)
        {
            return await Get<List<DefectTask>>(token, PostURL + "GetDefectTask?vesselId={0}", vesselId).ConfigureAwait(true);
        }

        /// <summary>
        /// The endpoint's answer is deserialized directly into a bool. No UpdateResponse wrapper is
        /// involved.
        /// </summary>
        public async Task<bool> ValidateDefectRescheduleWO(string dwoId, CancellationToken token)
        {
            return await Get<bool>(token, PostURL + "ValidateDefectRescheduleWO?dwoId={0}", dwoId).ConfigureAwait(true);
        }

        public async Task<DefectDetail> GetWODetailForReportDefect(string dwoId, CancellationToken token)
        {
            return await Get<DefectDetail>(token, PostURL + "GetWODetailForReportDefect?dwoId={0}", dwoId).ConfigureAwait(true);
        }

        /// <summary>
        /// Returns the list of reschedule entries for one defect work order, keyed by dwoId in the
        /// query string.
        /// </summary>
        public async Task<List<RescheduleDefectWorkOrder>> GetDefectWORescheduleLog(string dwoId, CancellationToken token)
        {
            return await Get<List<RescheduleDefectWorkOrder>>(token, PostURL + "GetDefectWORescheduleLog?dwoId={0}", dwoId).ConfigureAwait(true);
        }

        public async Task<ComponentSearchResponse> GetComponentHeaderDetails(string componentId, CancellationToken token)
        {
            return await Get<ComponentSearchResponse>(token, PostURL + "GetComponentHeaderDetails?componentId={0}", componentId).ConfigureAwait(true);
        }

        public async Task<DefectWorkOrder> GetDefectWorkOrderForEdit(string dwoId, CancellationToken token)
        {
            return await Get<DefectWorkOrder>(token, PostURL + "GetDefectWorkOrderForEdit?dwoId={0}", dwoId).ConfigureAwait(true);
        }

        public async Task<List<DefectRequisition>> GetMappedRequisition(string dwoId, CancellationToken token)
        {
            return await Get<List<DefectRequisition>>(token, PostURL + "GetMappedRequisition?dwoId={0}", dwoId).ConfigureAwait(true);
        }

        /// <summary>
        /// The request body and the payload of the returned UpdateResponse share the
        /// RescheduleDefectWorkOrder type.
        /// </summary>
        public async Task<UpdateResponse<RescheduleDefectWorkOrder>> RescheduleDefectWorkOrder(RescheduleDefectWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            // The bool is interpolated with its default string form. For example, refetchAfterSave
            // = true produces "RescheduleDefectWorkOrder?refetchAfterSave=True", and false
            // produces "...=False".
            return await PostAsJSon<UpdateResponse<RescheduleDefectWorkOrder>, RescheduleDefectWorkOrder>(PostURL + $"RescheduleDefectWorkOrder?refetchAfterSave={refetchAfterSave}", request, token).ConfigureAwait(true);
        }

        public async Task<List<RetrieveComponentDetail>> GetDeletedComponents(RetrieveComponentDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RetrieveComponentDetail>, RetrieveComponentDetailRequest>(PostURL + "GetDeletedComponents", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// This await has no ConfigureAwait call. A plain await already resumes on the captured
        /// context, so it behaves like the other calls.
        /// </summary>
        public async Task<ComponentScheduleTask> GetJobDetails(string jobId,CancellationToken token)
        {
            return await Get<ComponentScheduleTask>(token, PostURL + "GetJobDetails?jobId={0}", jobId);
        }

        public async Task<PagedResponse<List<SearchSparePartResponse>>> GetMappedSparesForComponent(CorePagedRequest<SearchSparePartRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchSparePartResponse>>, CorePagedRequest<SearchSparePartRequest>>(PostURL + "GetMappedSparesForComponent", pageRequest, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Follows the same refetchAfterSave query pattern as RescheduleDefectWorkOrder, posting
        /// the ComponentMain as the body and returning it in an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<ComponentMain>> SaveComponentDetail(ComponentMain request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ComponentMain>, ComponentMain>(PostURL + $"SaveComponentDetail?refetchAfterSave={refetchAfterSave}", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Returns a bare bool from the post rather than an UpdateResponse.
        /// </summary>
        public async Task<bool> FixEquipmentCodeAndCount(FixEquipmentCodeAndCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, FixEquipmentCodeAndCountRequest>(PostURL + "FixEquipmentCodeAndCount", request, token).ConfigureAwait(true);
        }

        public async Task<List<WorkOrderHistoryDocument>> GetDocumentsByPwoId(GetDocumentsByPwoIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WorkOrderHistoryDocument>, GetDocumentsByPwoIdRequest>(PostURL + "GetDocumentsByPwoId", request, token).ConfigureAwait(true);
        }

        /// <summary>
        /// Crew search is paged like the port and voyage searches, with the
        /// OnboardCrewSearchRequest filter nested in the CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<OnboardCrewSearchResponse>>> SearchVesselCrewPaged(CorePagedRequest<OnboardCrewSearchRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OnboardCrewSearchResponse>>, CorePagedRequest<OnboardCrewSearchRequest>>(PostURL + "SearchVesselCrewPaged", pageRequest, token).ConfigureAwait(true);
        }

        /// <summary>
        /// The count is deserialized straight into an int from the vessel-scoped query.
        /// </summary>
        public async Task<int> GetUnmappedInvLocationCount(string vesselId, CancellationToken token)
        {
            return await Get<int>(token, PostURL + "GetUnmappedInvLocationCount?vesselId={0}", vesselId).ConfigureAwait(true);
        }

        /// <summary>
        /// The value is sent under the query key componentId to the GetComponentDetailByPtrId
        /// endpoint. The result is a VesselInventoryEquip rather than the ComponentSearchResponse
        /// returned by GetComponentHeaderDetails.
        /// </summary>
        public async Task<VesselInventoryEquip> GetComponentDetailByPtrId(string componentId, CancellationToken token)
        {
            return await Get<VesselInventoryEquip>(token, PostURL + "GetComponentDetailByPtrId?componentId={0}", componentId).ConfigureAwait(true);
        }
    }
}
