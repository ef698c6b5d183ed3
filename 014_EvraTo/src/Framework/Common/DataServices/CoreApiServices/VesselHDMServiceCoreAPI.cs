/*
 * Client-side proxy for the vessel hotel-defect and hotel-maintenance web API: each method turns
 * one call into one HTTP request against a fixed relative route and returns the typed result from
 * the inherited WebApiService helpers. Calls that carry a body go through PostAsJSon, with the
 * response type first and the request type second. Calls keyed by a single id, or needing no
 * input, go through Get with the id in the last path segment. Write operations that accept
 * refetchAfterSave pass it on as a query-string value. The class holds no fields of its own, so
 * calls share only whatever state the base class keeps and need no particular order.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HotelDefectManager;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselHDM;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared;
using System;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    /// <summary>
    /// Each public method implements a member of IVesselHDMServiceCoreAPI. Adding an endpoint means
    /// adding it to the interface and mapping it to a route string below. The route text exists
    /// only as a literal, so it must match exactly what the server expects.
    /// </summary>
    public class VesselHDMServiceCoreAPI : WebApiService, IVesselHDMServiceCoreAPI
    {
        /// <summary>
        /// Reads the base address from AppSettings under the key VesselHDMServiceCoreAPI when the
        /// object is built. If that key is absent, ConfigurationManager.AppSettings yields null,
        /// and that null is what reaches the base constructor. The logger and security services are
        /// handed straight through to WebApiService.
        /// </summary>
        public VesselHDMServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService)
           : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VesselHDMServiceCoreAPI"], true)
        {

        }
        /// <summary>
        /// Chains implicitly to the base parameterless constructor. None of the logger, the
        /// security service or the configured address that the other constructor supplies reaches
        /// the base through this path.
        /// </summary>
        public VesselHDMServiceCoreAPI()
        {

        }
        /// <summary>
        /// Posts the request to GetRescheduleHMMWOHistory and returns the list the server sends
        /// back. The CancellationToken is passed to the helper unchanged, as in every method of
        /// this class.
        /// </summary>
        public async Task<List<HMMWorkOrderResceduleDetail>> GetRescheduleHMMWOHistory(RescheduleHMMWOHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HMMWorkOrderResceduleDetail>, RescheduleHMMWOHistoryRequest>("api/v1/VesselHDMAPI/GetRescheduleHMMWOHistory", request, token);
        }


        /// <summary>
        /// Documents are looked up by posting a WorkOrderDocumentsByHdwId object. That object is
        /// itself the request type, not a wrapper built here around a bare id.
        /// </summary>
        public async Task<List<HMMWorkOrderHistoryDocument>> GetWorkOrderDocumentsByHdwId(WorkOrderDocumentsByHdwId request, CancellationToken token)
        {
            return await PostAsJSon<List<HMMWorkOrderHistoryDocument>, WorkOrderDocumentsByHdwId>("api/v1/VesselHDMAPI/GetWorkOrderDocumentsByHdwId", request, token);
        }

        /// <summary>
        /// GetCabins and GetComponentsBySection post the same HDMComponentDetailRequest type and
        /// return the same HDMComponentDetailResponse list. Only the route decides which set the
        /// server returns.
        /// </summary>
        public async Task<List<HDMComponentDetailResponse>> GetCabins(HDMComponentDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HDMComponentDetailResponse>, HDMComponentDetailRequest>("api/v1/VesselHDMAPI/GetCabins", request, token);
        }
        /// <summary>
        /// Returns generic Lookup items, the same shape as GetAreas and GetGroupsByAreaId, so all
        /// three can feed the same lookup handling.
        /// </summary>
        public async Task<List<Lookup>> GetHierarchyByCabinId(GetHierarchyByCabinIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetHierarchyByCabinIdRequest>("api/v1/VesselHDMAPI/GetHierarchyByCabinId", request, token);
        }

        public async Task<List<HDMComponentDetailResponse>> GetComponentsBySection(HDMComponentDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HDMComponentDetailResponse>, HDMComponentDetailRequest>("api/v1/VesselHDMAPI/GetComponentsBySection", request, token);
        }
        /// <summary>
        /// The only method that builds its own request object: the caller's plain list of
        /// HotelDefectAttribute codes is wrapped in HotelDefectAttributeRequest.LookupCodes before
        /// posting. The list is placed in the wrapper as given, and nothing here checks it for null
        /// or empty.
        /// </summary>
        public async Task<List<HotelDefectAttributeDetail>> GetHotelDefectAttribute(List<HotelDefectAttribute> lookupCodes, CancellationToken token)
        {
            HotelDefectAttributeRequest request = new HotelDefectAttributeRequest()
            {
                LookupCodes = lookupCodes
            };
            // This route alone sits under api/v2, while every other route here uses api/v1. The
            // version is part of the literal path, so it has to be kept when routes are edited
            // together.
            return await PostAsJSon<List<HotelDefectAttributeDetail>, HotelDefectAttributeRequest>("api/v2/VesselHDMAPI/GetHotelDefectAttribute", request, token);
        }
        /// <summary>
        /// refetchAfterSave is interpolated into the query string, and C# formats a bool as True or
        /// False. Passing true therefore produces
        /// api/v1/VesselHDMAPI/AddEditHotelDefectWorkOrder?refetchAfterSave=True. Every method
        /// below that takes this flag builds its route the same way.
        /// </summary>
        public async Task<UpdateResponse<HotelDefectWorkOrder>> AddEditHotelDefectWorkOrder(HotelDefectWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HotelDefectWorkOrder>, HotelDefectWorkOrder>($"api/v1/VesselHDMAPI/AddEditHotelDefectWorkOrder?refetchAfterSave={refetchAfterSave}", request, token);
        }
        /// <summary>
        /// Posts GetMappedComponentSparesRequest, a different request type from the one
        /// GetMappedComponentSpareDetail uses, though both return HotelDefectComponentSpares lists.
        /// </summary>
        public async Task<List<HotelDefectComponentSpares>> GetMappedComponentSpares(GetMappedComponentSparesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectComponentSpares>, GetMappedComponentSparesRequest>("api/v1/VesselHDMAPI/GetMappedComponentSpares", request, token);
        }
        public async Task<HDMWorkOrderHeaderDetail> GetHotelDefectWOHeaderDetail(GetHotelDefectWOHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<HDMWorkOrderHeaderDetail, GetHotelDefectWOHeaderDetailRequest>("api/v1/VesselHDMAPI/GetHotelDefectWOHeaderDetail", request, token);
        }
        public async Task<HotelDefectReportWorkOrder> GetHotelDefectWODetail(GetHotelDefectWODetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectReportWorkOrder, GetHotelDefectWODetailRequest>("api/v1/VesselHDMAPI/GetHotelDefectWODetail", request, token);
        }
        /// <summary>
        /// Posts the same HotelDefectReportWorkOrder type that GetHotelDefectWODetail,
        /// GetHotelDefectRWDForEdit and GetHotelDefectRWDDetailById return. A model loaded by one
        /// of those can therefore be edited and sent back here.
        /// </summary>
        public async Task<UpdateResponse<HotelDefectReportWorkOrder>> ReportHotelDefectWorkOrder(HotelDefectReportWorkOrder dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HotelDefectReportWorkOrder>, HotelDefectReportWorkOrder>($"api/v1/VesselHDMAPI/ReportHotelDefectWorkOrder?refetchAfterSave={refetchAfterSave}", dto, token);
        }
        /// <summary>
        /// Shares its request type with GetRWDSpareUsedDetail further down. Both return
        /// HotelDefectComponentSpares lists and differ only by route.
        /// </summary>
        public async Task<List<HotelDefectComponentSpares>> GetMappedComponentSpareDetail(HotelDefectComponentSparesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectComponentSpares>, HotelDefectComponentSparesRequest>("api/v1/VesselHDMAPI/GetMappedComponentSpareDetail", request, token);
        }
        /// <summary>
        /// Returns the same HotelDefectWorkOrder type that AddEditHotelDefectWorkOrder posts,
        /// making this the load step before an edit and save.
        /// </summary>
        public async Task<HotelDefectWorkOrder> GetHotelDefectWOForEdit(GetHotelDefectWOForEditRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectWorkOrder, GetHotelDefectWOForEditRequest>("api/v1/VesselHDMAPI/GetHotelDefectWOForEdit", request, token);
        }
        /// <summary>
        /// Returns the same HotelDefectWorkBasketResponse row type as the paged
        /// GetHDMWorkBasketSearchResponse, but as one unpaged list.
        /// </summary>
        public async Task<List<HotelDefectWorkBasketResponse>> GetHotelDefectHistory(HotelDefectWorkBasketRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectWorkBasketResponse>, HotelDefectWorkBasketRequest>("api/v1/VesselHDMAPI/GetHotelDefectHistory", request, token);
        }
        public async Task<HotelDefectReportWorkOrder> GetHotelDefectRWDForEdit(GetHotelDefectRWDForEditRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectReportWorkOrder, GetHotelDefectRWDForEditRequest>("api/v1/VesselHDMAPI/GetHotelDefectRWDForEdit", request, token);
        }
        /// <summary>
        /// Paged calls wrap the filter in CorePagedRequest and receive a PagedResponse around the
        /// list. The route carries no query string, so any paging information travels in the posted
        /// body.
        /// </summary>
        public async Task<PagedResponse<List<HotelDefectMaintenanceHistoryResponse>>> GetHDMMaintenanceHistory(CorePagedRequest<HotelDefectMaintenanceHistoryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HotelDefectMaintenanceHistoryResponse>>, CorePagedRequest<HotelDefectMaintenanceHistoryRequest>>("api/v1/VesselHDMAPI/GetHDMMaintenanceHistory", request, token);
        }
        public async Task<PagedResponse<List<HDMComponentSearchResponse>>> SearchHDMComponents(CorePagedRequest<HDMSearchComponentsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HDMComponentSearchResponse>>, CorePagedRequest<HDMSearchComponentsRequest>>("api/v1/VesselHDMAPI/SearchHDMComponents", request, token);
        }
        /// <summary>
        /// vesselId becomes the last path segment unchanged: V1 yields
        /// api/v1/VesselHDMAPI/GetHDMStatistics/V1. A null vesselId interpolates as an empty
        /// string, giving a route that ends in a slash. This id is the only caller-supplied input
        /// the request carries.
        /// </summary>
        public async Task<List<HotelDefectWorkOrderStatistic>> GetHDMStatistics(string vesselId, CancellationToken token)
        {
            return await Get<List<HotelDefectWorkOrderStatistic>>(token, $"api/v1/VesselHDMAPI/GetHDMStatistics/{vesselId}");
        }
        /// <summary>
        /// Posts the same HotelDefectRWDDetailByIdRequest as GetHotelDefectRWDDetailById but
        /// expects a HotelDefectWorkBasketResponse back. The two differ only in route and return
        /// type.
        /// </summary>
        public async Task<HotelDefectWorkBasketResponse> GetHotelDefectDetailById(HotelDefectRWDDetailByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectWorkBasketResponse, HotelDefectRWDDetailByIdRequest>("api/v1/VesselHDMAPI/GetHotelDefectDetailById", request, token);
        }

        public async Task<HotelDefectReportWorkOrder> GetHotelDefectRWDDetailById(HotelDefectRWDDetailByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectReportWorkOrder, HotelDefectRWDDetailByIdRequest>("api/v1/VesselHDMAPI/GetHotelDefectRWDDetailById", request, token);
        }
        /// <summary>
        /// Same response type and id-in-path shape as GetHDMStatistics, but it targets a separate
        /// route.
        /// </summary>
        public async Task<List<HotelDefectWorkOrderStatistic>> GetMaintenanceHistoryStats(string vesselId, CancellationToken token)
        {
            return await Get<List<HotelDefectWorkOrderStatistic>>(token, $"api/v1/VesselHDMAPI/GetMaintenanceHistoryStats/{vesselId}");
        }
        /// <summary>
        /// DeleteHotelDefect and RejectHotelDefect post an identical DeleteRejectHotelDefect body.
        /// Which action the server takes is decided solely by the route name.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteHotelDefect(DeleteRejectHotelDefect request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteRejectHotelDefect>($"api/v1/VesselHDMAPI/DeleteHotelDefect?refetchAfterSave={refetchAfterSave}", request, token);

        }
        public async Task<UpdateResponse<bool>> RejectHotelDefect(DeleteRejectHotelDefect request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteRejectHotelDefect>($"api/v1/VesselHDMAPI/RejectHotelDefect?refetchAfterSave={refetchAfterSave}", request, token);

        }
        /// <summary>
        /// Takes a list, so several responsibility assignments travel in one request. They come
        /// back as a single UpdateResponse&lt;bool&gt;, not one result per item.
        /// </summary>
        public async Task<UpdateResponse<bool>> AssignResponsibilityToDefect(List<AssignHDMResponsibility> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<AssignHDMResponsibility>>($"api/v1/VesselHDMAPI/AssignResponsibilityToDefect?refetchAfterSave={refetchAfterSave}", request, token);

        }
        /// <summary>
        /// Forms a load-edit-save pair with GetHDMComponent on HDMComponentDetails. The save
        /// returns that type wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<HDMComponentDetails>> SaveHDMComponent(HDMComponentDetails request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HDMComponentDetails>, HDMComponentDetails>($"api/v1/VesselHDMAPI/SaveHDMComponent?refetchAfterSave={refetchAfterSave}", request, token);
        }
        public async Task<HDMComponentDetails> GetHDMComponent(GetHDMComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<HDMComponentDetails, GetHDMComponentRequest>("api/v1/VesselHDMAPI/GetHDMComponent", request, token);
        }
        public async Task<UpdateResponse<HotelDefectJobDetail>> SaveHotelDefectJob(HotelDefectJobDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HotelDefectJobDetail>, HotelDefectJobDetail>($"api/v1/VesselHDMAPI/SaveHotelDefectJob?refetchAfterSave={refetchAfterSave}", dto, token);
        }

        /// <summary>
        /// Load step for SaveHotelDefectJob: it returns the HotelDefectJobDetail that the save
        /// posts back.
        /// </summary>
        public async Task<HotelDefectJobDetail> GetHotelDefectJobForEdit(GetHotelDefectJobForEditRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectJobDetail, GetHotelDefectJobForEditRequest>("api/v1/VesselHDMAPI/GetHotelDefectJobForEdit", request, token);
        }
        /// <summary>
        /// Returns a paged list of HotelDefectJobResponse rows, not a single HotelDefectJobDetail,
        /// with the filter wrapped in CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<HotelDefectJobResponse>>> GetHotelDefectJobDetail(CorePagedRequest<HotelDefectJobRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HotelDefectJobResponse>>, CorePagedRequest<HotelDefectJobRequest>>("api/v1/VesselHDMAPI/GetHotelDefectJobDetail", request, token);
        }
        public async Task<HDMReportWorkOrder> GetHDMWorkOrderDetailForReport(GetHDMWorkOrderDetailForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<HDMReportWorkOrder, GetHDMWorkOrderDetailForReportRequest>("api/v1/VesselHDMAPI/GetHDMWorkOrderDetailForReport", request, token);
        }
        public async Task<UpdateResponse<HDMReportWorkOrder>> ReportHDMWorkOrder(HDMReportWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HDMReportWorkOrder>, HDMReportWorkOrder>($"api/v1/VesselHDMAPI/ReportHDMWorkOrder?refetchAfterSave={refetchAfterSave}", request, token);
        }
        public async Task<HotelDefectJobPreview> GetHotelDefectJobPreview(GetHotelDefectJobPreviewRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectJobPreview, GetHotelDefectJobPreviewRequest>("api/v1/VesselHDMAPI/GetHotelDefectJobPreview", request, token);
        }
        /// <summary>
        /// Unlike DeleteHotelDefect, this delete takes no refetchAfterSave flag, so its route has
        /// no query string.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteHotelDefectJob(DeleteHotelDefectJobRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteHotelDefectJobRequest>("api/v1/VesselHDMAPI/DeleteHotelDefectJob", request, token);
        }
        /// <summary>
        /// The vessel id fills the final path segment. See GetHDMStatistics for how a null id
        /// shapes the route.
        /// </summary>
        public async Task<List<RetrieveJobDetail>> GetDeletedHotelJobs(string vesselId, CancellationToken token)
        {
            return await Get<List<RetrieveJobDetail>>(token, $"api/v1/VesselHDMAPI/GetDeletedHotelJobs/{vesselId}");
        }
        /// <summary>
        /// jobId goes in the path. The result is an HDMWorkOrder, a different type from the
        /// HotelDefectJobDetail that GetHotelDefectJobForEdit returns.
        /// </summary>
        public async Task<HDMWorkOrder> GetHDMJobDetails(string jobId, CancellationToken token)
        {
            return await Get<HDMWorkOrder>(token, $"api/v1/VesselHDMAPI/GetHDMJobDetails/{jobId}");
        }
        /// <summary>
        /// The standing work order save and read use different shapes. The save posts a request
        /// object and gets UpdateResponse&lt;string&gt;. The read is keyed by vesselId in the path
        /// and returns TriggerStandingWorkOrder records.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveHDMStandingWorkOrder(SaveHDMStandingWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, SaveHDMStandingWorkOrderRequest>("api/v1/VesselHDMAPI/SaveHDMStandingWorkOrder", request, token);
        }

        public async Task<List<TriggerStandingWorkOrder>> GetHDMStandingWorkOrder(string vesselId, CancellationToken token)
        {
            return await Get<List<TriggerStandingWorkOrder>>(token, $"api/v1/VesselHDMAPI/GetHDMStandingWorkOrder/{vesselId}");
        }

        /// <summary>
        /// Load step for ReportRoundHotelWO, which posts the same RoundReportHotelWorkOrder type
        /// back with the refetch flag.
        /// </summary>
        public async Task<RoundReportHotelWorkOrder> GetRoundHotelWOForReport(GetRoundHotelWOForReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<RoundReportHotelWorkOrder, GetRoundHotelWOForReportRequest>("api/v1/VesselHDMAPI/GetRoundHotelWOForReport", request, token);
        }
        public async Task<UpdateResponse<RoundReportHotelWorkOrder>> ReportRoundHotelWO(RoundReportHotelWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RoundReportHotelWorkOrder>, RoundReportHotelWorkOrder>($"api/v1/VesselHDMAPI/ReportRoundHotelWO?refetchAfterSave={refetchAfterSave}", request, token);
        }
        public async Task<HotelDefectWorkOrderDetail> GetHotelDefectWOSideDetail(GetHotelDefectWOSideDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectWorkOrderDetail, GetHotelDefectWOSideDetailRequest>("api/v1/VesselHDMAPI/GetHotelDefectWOSideDetail", request, token);
        }
        /// <summary>
        /// GetHDMWorkHistoryDetails, GetHotelWOSpecification and GetRoundWOHistoryDetail all return
        /// the same HDMReportWorkOrder type as GetHDMWorkOrderDetailForReport. Each reaches it
        /// through a different route and input.
        /// </summary>
        public async Task<HDMReportWorkOrder> GetHDMWorkHistoryDetails(GetHDMWorkHistoryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<HDMReportWorkOrder, GetHDMWorkHistoryDetailsRequest>("api/v1/VesselHDMAPI/GetHDMWorkHistoryDetails", request, token);
        }
        public async Task<ReportedScheduledHotelWODetail> GetScheduledHotelWODetail(GetScheduledHotelWODetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ReportedScheduledHotelWODetail, GetScheduledHotelWODetailRequest>("api/v1/VesselHDMAPI/GetScheduledHotelWODetail", request, token);
        }
        /// <summary>
        /// Paged lookup of job descriptions. The filter is wrapped in CorePagedRequest like the
        /// other paged calls.
        /// </summary>
        public async Task<PagedResponse<List<HotelDefectJobDescriptionResponse>>> GetJobForCopyDescription(CorePagedRequest<HotelDefectJobDescriptionRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HotelDefectJobDescriptionResponse>>, CorePagedRequest<HotelDefectJobDescriptionRequest>>("api/v1/VesselHDMAPI/GetJobForCopyDescription", request, token);
        }
        public async Task<List<HDMRelatedJobDetail>> GetHDMRelatedJobs(RelatedJobsDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HDMRelatedJobDetail>, RelatedJobsDetailRequest>("api/v1/VesselHDMAPI/GetHDMRelatedJobs", request, token);
        }

        public async Task<HDMReportWorkOrder> GetHotelWOSpecification(GetHotelWOSpecificationRequest request, CancellationToken token)
        {
            return await PostAsJSon<HDMReportWorkOrder, GetHotelWOSpecificationRequest>("api/v1/VesselHDMAPI/GetHotelWOSpecification", request, token);
        }

        /// <summary>
        /// The only one of the HDMReportWorkOrder reads sent through Get, with hrwId in the path
        /// instead of a request body.
        /// </summary>
        public async Task<HDMReportWorkOrder> GetRoundWOHistoryDetail(string hrwId, CancellationToken token)
        {
            return await Get<HDMReportWorkOrder>(token, $"api/v1/VesselHDMAPI/GetRoundWOHistoryDetail/{hrwId}");
        }
        public async Task<HotelDefectWOHeaderDetail> GetHMMWOHeaderDetail(GetHMMWOHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectWOHeaderDetail, GetHMMWOHeaderDetailRequest>("api/v1/VesselHDMAPI/GetHMMWOHeaderDetail", request, token);
        }
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;. Unlike UpdateHotelWOStatus below, it sends no
        /// refetchAfterSave flag.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateHMMReportedRoundWO(UpdateHMMReportedRoundWORequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateHMMReportedRoundWORequest>("api/v1/VesselHDMAPI/UpdateHMMReportedRoundWO", request, token);
        }
        public async Task<UpdateResponse<bool>> UpdateHotelWOStatus(HotelWOStatusUpdateRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, HotelWOStatusUpdateRequest>($"api/v1/VesselHDMAPI/UpdateHotelWOStatus?refetchAfterSave={refetchAfterSave}", request, token);

        }

        /// <summary>
        /// The response is read straight into a string. The matching save posts
        /// HMMVesselJobDescriptionRequest and gets back UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<string> GetHMMVesselJobDescription(GetHMMVesselJobDescriptionRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GetHMMVesselJobDescriptionRequest>("api/v1/VesselHDMAPI/GetHMMVesselJobDescription", request, token);
        }
        public async Task<UpdateResponse<string>> SaveHMMVesselJobDescription(HMMVesselJobDescriptionRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, HMMVesselJobDescriptionRequest>("api/v1/VesselHDMAPI/SaveHMMVesselJobDescription", request, token);
        }

        public async Task<List<HotelDefectWOMaintenanceHistoryDetail>> GetHotelDefectWOHistoryLog(HotelDefectWOHistoryLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectWOMaintenanceHistoryDetail>, HotelDefectWOHistoryLogRequest>("api/v1/VesselHDMAPI/GetHotelDefectWOHistoryLog", request, token);
        }

        /// <summary>
        /// RescheduleHMMWorkOrder and UpdateRescheduleHMMWorkOrder post the same type, with the
        /// same refetch flag, to different routes. GetRescheduleHMMWOForEdit and
        /// GetHMMWORescheduleDetail read that type back by id.
        /// </summary>
        public async Task<UpdateResponse<RescheduleHMMWorkOrder>> RescheduleHMMWorkOrder(RescheduleHMMWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RescheduleHMMWorkOrder>, RescheduleHMMWorkOrder>($"api/v1/VesselHDMAPI/RescheduleHMMWorkOrder?refetchAfterSave={refetchAfterSave}", request, token);
        }
        /// <summary>
        /// Returns a bare bool from the response, with no UpdateResponse wrapper, so the result
        /// carries only the yes or no value.
        /// </summary>
        public async Task<bool> ValidateRescheduleHMMWorkOrder(ValidateRescheduleHMMWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ValidateRescheduleHMMWorkOrderRequest>("api/v1/VesselHDMAPI/ValidateRescheduleHMMWorkOrder", request, token);
        }
        public async Task<UpdateResponse<RescheduleHMMWorkOrder>> UpdateRescheduleHMMWorkOrder(RescheduleHMMWorkOrder request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RescheduleHMMWorkOrder>, RescheduleHMMWorkOrder>($"api/v1/VesselHDMAPI/UpdateRescheduleHMMWorkOrder?refetchAfterSave={refetchAfterSave}", request, token);
        }
        public async Task<HotelDefectWORescheduleHeaderDetail> GetHMMWORescheduleHeaderDetail(HMMWORescheduleHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<HotelDefectWORescheduleHeaderDetail, HMMWORescheduleHeaderDetailRequest>("api/v1/VesselHDMAPI/GetHMMWORescheduleHeaderDetail", request, token);
        }
        public async Task<List<RescheduleHMMWorkOrder>> GetHMMWorkOrderRescheduleLog(HMMWorkOrderRescheduleLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RescheduleHMMWorkOrder>, HMMWorkOrderRescheduleLogRequest>("api/v1/VesselHDMAPI/GetHMMWorkOrderRescheduleLog", request, token);
        }
        /// <summary>
        /// hdwId goes into the path. GetHMMWORescheduleDetail below has the same shape but takes an
        /// hdrId.
        /// </summary>
        public async Task<RescheduleHMMWorkOrder> GetRescheduleHMMWOForEdit(string hdwId, CancellationToken token)
        {
            return await Get<RescheduleHMMWorkOrder>(token, $"api/v1/VesselHDMAPI/GetRescheduleHMMWOForEdit/{hdwId}");
        }

        /// <summary>
        /// Posts the caller's UserMenuItem itself as the body rather than a dedicated request type.
        /// GetRescheduleHMMWorkOrder does the same for a different list.
        /// </summary>
        public async Task<List<CompletedHMMWODetailForApproval>> GetCompletedHMMWorkOrder(UserMenuItem userMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<CompletedHMMWODetailForApproval>, UserMenuItem>("api/v1/VesselHDMAPI/GetCompletedHMMWorkOrder", userMenuItem, token);
        }
        public async Task<List<RescheduleHMMWODetailForApproval>> GetRescheduleHMMWorkOrder(UserMenuItem userMenuItem, CancellationToken token)
        {
            return await PostAsJSon<List<RescheduleHMMWODetailForApproval>, UserMenuItem>("api/v1/VesselHDMAPI/GetRescheduleHMMWorkOrder", userMenuItem, token);
        }
        public async Task<RescheduleHMMWorkOrder> GetHMMWORescheduleDetail(string hdrId, CancellationToken token)
        {
            return await Get<RescheduleHMMWorkOrder>(token, $"api/v1/VesselHDMAPI/GetHMMWORescheduleDetail/{hdrId}");
        }

        /// <summary>
        /// Returns the same HMMWorkOrderResponsibilityDetail type that
        /// SaveHMMWorkOrderResponsibility posts, so the two form a load and save pair.
        /// </summary>
        public async Task<HMMWorkOrderResponsibilityDetail> GetHMMWOResponsibilityDetails(HMMWOResponsibilityDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<HMMWorkOrderResponsibilityDetail, HMMWOResponsibilityDetailsRequest>("api/v1/VesselHDMAPI/GetHMMWOResponsibilityDetails", request, token);
        }
        public async Task<UpdateResponse<HMMWorkOrderResponsibilityDetail>> SaveHMMWorkOrderResponsibility(HMMWorkOrderResponsibilityDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HMMWorkOrderResponsibilityDetail>, HMMWorkOrderResponsibilityDetail>($"api/v1/VesselHDMAPI/SaveHMMWorkOrderResponsibility?refetchAfterSave={refetchAfterSave}", request, token);

        }

        /// <summary>
        /// The parameter workOrderHistoryId fills the last path segment of the
        /// GetRescheduleHistoryByHrwId route.
        /// </summary>
        public async Task<List<RescheduleHMMWorkOrder>> GetRescheduleHistoryByHrwId(string workOrderHistoryId, CancellationToken token)
        {
            return await Get<List<RescheduleHMMWorkOrder>>(token, $"api/v1/VesselHDMAPI/GetRescheduleHistoryByHrwId/{workOrderHistoryId}");
        }
        public async Task<List<HDMWorkOrderMappedSpares>> GetHMMWORequiredSpares(HMMWORequiredSparesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HDMWorkOrderMappedSpares>, HMMWORequiredSparesRequest>("api/v1/VesselHDMAPI/GetHMMWORequiredSpares", request, token);
        }
        /// <summary>
        /// Posts a spares request and receives the saved list inside UpdateResponse, with the
        /// refetch flag in the query string.
        /// </summary>
        public async Task<UpdateResponse<List<HDMWorkOrderMappedSpares>>> SaveHMMWorkOrderRequiredSpares(HMMWorkOrderRequiredSpareRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<HDMWorkOrderMappedSpares>>, HMMWorkOrderRequiredSpareRequest>($"api/v1/VesselHDMAPI/SaveHMMWorkOrderRequiredSpares?refetchAfterSave={refetchAfterSave}", request, token);
        }
        /// <summary>
        /// CopyHMMComponentDetails (POST) and CanCopyHMMComponentDetails (GET by componentId) are
        /// separate requests. Nothing here links them, so a caller that wants the check must make
        /// that call first.
        /// </summary>
        public async Task<UpdateResponse<bool>> CopyHMMComponentDetails(CopyComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, CopyComponentRequest>("api/v1/VesselHDMAPI/CopyHMMComponentDetails", request, token);
        }
        public async Task<CopyComponentResponse> CanCopyHMMComponentDetails(string componentId, CancellationToken token)
        {
            return await Get<CopyComponentResponse>(token, $"api/v1/VesselHDMAPI/CanCopyHMMComponentDetails/{componentId}");
        }

        public async Task<List<HotelDefectComponentSpares>> GetRWDSpareUsedDetail(HotelDefectComponentSparesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectComponentSpares>, HotelDefectComponentSparesRequest>("api/v1/VesselHDMAPI/GetRWDSpareUsedDetail", request, token);
        }
        /// <summary>
        /// Returns HotelDefectAuditLogDetail entries for a posted request. GetDefectAuditLogDetail
        /// at the end of the class returns a different log type keyed by an id in the path.
        /// </summary>
        public async Task<List<HotelDefectAuditLogDetail>> GetHDMAuditLogDetail(HDMAuditLogDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HotelDefectAuditLogDetail>, HDMAuditLogDetailRequest>("api/v1/VesselHDMAPI/GetHDMAuditLogDetail", request, token);
        }
        public async Task<List<MapDefectTypeToComponent>> GetMappedComponentDefectType(GetMappedComponentDefectTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<MapDefectTypeToComponent>, GetMappedComponentDefectTypeRequest>("api/v1/VesselHDMAPI/GetMappedComponentDefectType", request, token);
        }

        /// <summary>
        /// vesselId fills the final path segment. The response is read as a list of
        /// ResponsibleRankDetail.
        /// </summary>
        public async Task<List<ResponsibleRankDetail>> GetHDMVesselResponsibleRanks(string vesselId, CancellationToken token)
        {
            return await Get<List<ResponsibleRankDetail>>(token, $"api/v1/VesselHDMAPI/GetHDMVesselResponsibleRanks/{vesselId}");
        }
        /// <summary>
        /// Paged search returning the same HotelDefectWorkBasketResponse rows as
        /// GetHotelDefectHistory, wrapped in PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<HotelDefectWorkBasketResponse>>> GetHDMWorkBasketSearchResponse(CorePagedRequest<HDMSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<HotelDefectWorkBasketResponse>>, CorePagedRequest<HDMSearchRequest>>("api/v1/VesselHDMAPI/GetHDMWorkBasketSearchResponse", request, token);
        }
        /// <summary>
        /// Returns a plain int read from the response body rather than an object.
        /// </summary>
        public async Task<int> GetNewCreatedDefectCount(GetNewCreatedDefectCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, GetNewCreatedDefectCountRequest>("api/v1/VesselHDMAPI/GetNewCreatedDefectCount", request, token);
        }

        /// <summary>
        /// Takes only the token, so the route is a constant string; GetAreas does the same.
        /// </summary>
        public async Task<List<AutoAssignDepartment>> GetOfficeAutoAssignDepartments(CancellationToken token)
        {
            return await Get<List<AutoAssignDepartment>>(token, "api/v1/VesselHDMAPI/GetOfficeAutoAssignDepartments");
        }

        public async Task<List<AutoAssignDepartment>> GetVesselAutoAssignDepartments(string vesselId, CancellationToken token)
        {
            return await Get<List<AutoAssignDepartment>>(token, $"api/v1/VesselHDMAPI/GetVesselAutoAssignDepartments/{vesselId}");
        }

        /// <summary>
        /// The office and vessel variants post the same List&lt;AutoAssignDepartment&gt; body. The
        /// vessel variant differs only by adding vesselId to the query string: V1 gives
        /// SaveVesselAutoAssignDepartments?vesselId=V1.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveOfficeAutoAssignDepartments(List<AutoAssignDepartment> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<AutoAssignDepartment>>("api/v1/VesselHDMAPI/SaveOfficeAutoAssignDepartments", request, token);

        }

        public async Task<UpdateResponse<bool>> SaveVesselAutoAssignDepartments(string vesselId, List<AutoAssignDepartment> request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<AutoAssignDepartment>>($"api/v1/VesselHDMAPI/SaveVesselAutoAssignDepartments?vesselId={vesselId}", request, token);
        }

        /// <summary>
        /// Returns a single string value for the posted request, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<string> GetAutoAssignDepartment(HotelDefectAutoAssignDepartmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, HotelDefectAutoAssignDepartmentRequest>("api/v1/VesselHDMAPI/GetAutoAssignDepartment", request, token);
        }
        public async Task<List<Lookup>> GetAreas(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/VesselHDMAPI/GetAreas");
        }
        /// <summary>
        /// areaId fills the final path segment. A null or empty areaId leaves the route ending in a
        /// slash, as with the vessel id routes.
        /// </summary>
        public async Task<List<Lookup>> GetGroupsByAreaId(string areaId, CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"api/v1/VesselHDMAPI/GetGroupsByAreaId/{areaId}");
        }
        /// <summary>
        /// The body is the bare haoId string rather than a wrapper object.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteOfficeAutoAssignDepartment(string haoId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, string>("api/v1/VesselHDMAPI/DeleteOfficeAutoAssignDepartment", haoId, token);

        }
        /// <summary>
        /// Sends a whole AutoAssignDepartment record as the body and puts vesselId in the query
        /// string, unlike the office delete, which sends only an id.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteVesselAutoAssignDepartment(string vesselId, AutoAssignDepartment request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, AutoAssignDepartment>($"api/v1/VesselHDMAPI/DeleteVesselAutoAssignDepartment?vesselId={vesselId}", request, token);

        }

        /// <summary>
        /// Posts a HierarchyExplorerSearchRequest to the HDM route and returns
        /// HierarchyExplorerMappingDetail entries.
        /// </summary>
        public async Task<List<HierarchyExplorerMappingDetail>> GetLinkedPMSComponentDetails(HierarchyExplorerSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<HierarchyExplorerMappingDetail>, HierarchyExplorerSearchRequest>("api/v1/VesselHDMAPI/GetLinkedPMSComponentDetails", request, token);
        }

        /// <summary>
        /// dwoId is placed in the path, and the result is read as DefectAuditLogDetail. This type
        /// differs from the HotelDefectAuditLogDetail that GetHDMAuditLogDetail returns for a
        /// posted request.
        /// </summary>
        public async Task<List<DefectAuditLogDetail>> GetDefectAuditLogDetail(string dwoId, CancellationToken token)
        {
            return await Get<List<DefectAuditLogDetail>>(token, $"api/v1/VesselHDMAPI/GetDefectAuditLogDetail/{dwoId}");
        }


    }
}
