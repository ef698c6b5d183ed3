/*
 * Client for the planned-maintenance work basket endpoints of the marine web API, built on
 * WebApiService with the SS.MarineAPI base address. Methods that take a request object post it as
 * JSON through PostAsJSon. Methods keyed by one or two ids build a query string and call Get.
 * Rescheduling via MOC, fluid analysis reporting, triggered jobs, HSE risk assessments, dashboard
 * and listing queries each make one HTTP call and return a typed reply. Any exception is caught
 * and mapped to a fallback: null for object results and 0 for the two count methods, so no failure
 * reaches the caller as an exception.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.LandingForm;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Services;
using PMSRescheduleRulesRequest = EvraTo.Contracts.Custom.PlannedMaintenance.PMSRescheduleRulesRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarineWorkBasketAPI : WebApiService, ISSMarineWorkBasketAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        /// <summary>
        /// Takes the base address from the SS.MarineAPI app setting, so every relative route in
        /// this class resolves against that host. A missing key yields null from AppSettings rather
        /// than an exception.
        /// </summary>
        public SSMarineWorkBasketAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// Nothing is read from configuration here, and _authenticationUrl stays null.
        /// </summary>
        public SSMarineWorkBasketAPI()
        {
        }

        #region WorkBasket
        /// <summary>
        /// An empty list means the server found no associated jobs. Null means the call threw,
        /// including on cancellation, so callers should treat the two differently.
        /// </summary>
        public async Task<List<RescheduleViaMocAssociatedJobsResponse>> GetRescheduleViaMocAssociatedJobs(RescheduleViaMocAssociatedJobsRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetRescheduleViaMocAssociatedJobs";
                return await PostAsJSon<List<RescheduleViaMocAssociatedJobsResponse>, RescheduleViaMocAssociatedJobsRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The request type resolves through the using alias to
        /// EvraTo.Contracts.Custom.PlannedMaintenance.PMSRescheduleRulesRequest, whatever other
        /// imported namespaces contain.
        /// </summary>
        public async Task<PMSRescheduleRulesResponse> CheckRescheduleViaMocRules(PMSRescheduleRulesRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/CheckRescheduleViaMocRules";
                return await PostAsJSon<PMSRescheduleRulesResponse, PMSRescheduleRulesRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The bool inside UpdateResponse carries the server's result for the reschedule. A null
        /// return instead means the HTTP call itself threw.
        /// </summary>
        public async Task<UpdateResponse<bool>> RescheduleWorkOrderViaMoc(RescheduleWorkOrderViaMocDetail request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/RescheduleWorkOrderViaMoc";
                return await PostAsJSon<UpdateResponse<bool>, RescheduleWorkOrderViaMocDetail>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The same FluidAnalysisReportWorkOrder type is both sent and returned inside
        /// UpdateResponse, so the reply can hand back the record as the server holds it.
        /// </summary>
        public async Task<UpdateResponse<FluidAnalysisReportWorkOrder>> ReportFluidAnalysisWorkOrder(FluidAnalysisReportWorkOrder request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/ReportFluidAnalysisWorkOrder";
                return await PostAsJSon<UpdateResponse<FluidAnalysisReportWorkOrder>, FluidAnalysisReportWorkOrder>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<FluidAnalysisReportWorkOrder> GetFluidAnalysisRwdDetails(string pwhId, CancellationToken token)
        {
            try
            {
                // pwhId is interpolated exactly as given, with no URL encoding applied here. A
                // null pwhId becomes an empty value, giving ...?pwhId=
                string uri = $"api/V1/PMSWorkBasket/GetFluidAnalysisRwdDetails?pwhId={pwhId}";
                // Get takes the token first and the relative uri second, the reverse of
                // PostAsJSon's order of uri, body, token.
                return await Get<FluidAnalysisReportWorkOrder>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Shares its request and reply types with ReportFluidAnalysisWorkOrder; only the route
        /// differs, and it selects which server action runs.
        /// </summary>
        public async Task<UpdateResponse<FluidAnalysisReportWorkOrder>> CompleteFluidAnalysisWorkOrder(FluidAnalysisReportWorkOrder request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/CompleteFluidAnalysisWorkOrder";
                return await PostAsJSon<UpdateResponse<FluidAnalysisReportWorkOrder>, FluidAnalysisReportWorkOrder>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Although this is a read, the request object is posted as a JSON body rather than encoded
        /// into a query string.
        /// </summary>
        public async Task<LandingFormDetail> GetFluidAnalysisLandedItemDetail(FluidAnalysisLandedItemsDetailRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetFluidAnalysisLandedItemDetail";
                return await PostAsJSon<LandingFormDetail, FluidAnalysisLandedItemsDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<JobsToTrigger>> GetScheduleTasksToTrigger(string pstId, string tcmId, CancellationToken token)
        {
            try
            {
                // For example, pstId "P1" and tcmId "T9" give
                // api/V1/PMSWorkBasket/GetScheduleTasksToTrigger?pstId=P1&tcmId=T9.
                string uri = $"api/V1/PMSWorkBasket/GetScheduleTasksToTrigger?pstId={pstId}&tcmId={tcmId}";
                return await Get<List<JobsToTrigger>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<JobsToTrigger>> GetTriggeredWorkOrders(string workOrderHistoryId, string workorderId, CancellationToken token)
        {
            try
            {
                // Both ids are placed into the query string unencoded, in the order
                // workOrderHistoryId then workorderId.
                string uri = $"api/V1/PMSWorkBasket/GetTriggeredWorkOrders?workOrderHistoryId={workOrderHistoryId}&workorderId={workorderId}";
                return await Get<List<JobsToTrigger>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public async Task<List<HseRiskDetailResponse>> GetScheduleTaskHSERisks(string scheduleTaskId, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/PMSWorkBasket/GetScheduleTaskHSERisks?scheduleTaskId={scheduleTaskId}";
                // A failed call yields null, not an empty list.
                return await Get<List<HseRiskDetailResponse>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// The saved assessment comes back in the same HseRiskDetailRequest shape it was sent in,
        /// wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<HseRiskDetailRequest>> SaveHSERisksAssessment(HseRiskDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSWorkBasket/SaveHSERisksAssessment";
                return await PostAsJSon<UpdateResponse<HseRiskDetailRequest>, HseRiskDetailRequest>(uri, request, token);

            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// PagedResponse wraps the list together with its paging data.
        /// GetInactiveComponentWorkOrders and GetPMSCertificates return this same shape.
        /// </summary>
        public async Task<PagedResponse<List<WorkBasketDetailResponse>>> GetVesselWorkBasketDetail(WorkBasketDetailRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetVesselWorkBasketDetail";
                return await PostAsJSon<PagedResponse<List<WorkBasketDetailResponse>>, WorkBasketDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<PagedResponse<List<WorkBasketDetailResponse>>> GetInactiveComponentWorkOrders(InactiveComponentWorkOrdersRequest request, CancellationToken token)
        {

            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetInactiveComponentWorkOrders";
                return await PostAsJSon<PagedResponse<List<WorkBasketDetailResponse>>, InactiveComponentWorkOrdersRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<PendingReviewWorkOrderResponse> GetPendingReviewWorkOrders(PendingReviewWorkOrderRequest request, CancellationToken token)
        {

            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetPendingReviewWorkOrders";
                // Returns a single response object rather than a paged list, unlike the other
                // listing calls above.
                return await PostAsJSon<PendingReviewWorkOrderResponse, PendingReviewWorkOrderRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<PmsDashboardResponse> GetMaintenanceDashboardDetail(MaintenanceDashboardRequest request, CancellationToken token)
        {
            try
            {
                // This route is under V2, while every other route in this class uses V1.
                const string uri = "api/V2/PMSWorkBasket/GetMaintenanceDashboardDetail";
                return await PostAsJSon<PmsDashboardResponse, MaintenanceDashboardRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<WorkOrderInsufficientSparesResponse>> GetWorkOrdersWithInsufficientSpares(WorkOrderInsufficientSparesRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetWorkOrdersWithInsufficientSpares";
                // Null here means the call failed. An empty list means no work orders were
                // reported short of spares.
                return await PostAsJSon<List<WorkOrderInsufficientSparesResponse>, WorkOrderInsufficientSparesRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<List<LinkedWorkOrderDetailResponse>> GetLinkedWorkOrderDetails(VesModuleAssociationDetail request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetLinkedWorkOrderDetails";
                // The association detail is posted as the body, and the reply lists the linked
                // work orders the server resolves for it.
                return await PostAsJSon<List<LinkedWorkOrderDetailResponse>, VesModuleAssociationDetail>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<PagedResponse<List<WorkBasketDetailResponse>>> GetPMSCertificates(PmsCertificateRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetPMSCertificates";
                return await PostAsJSon<PagedResponse<List<WorkBasketDetailResponse>>, PmsCertificateRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<int> GetWorkBasketOverdueCountForComponent(string ptrId, string vesId, CancellationToken token)
        {
            try
            {
                // The interpolated string has no holes: {{0}} and {{1}} escape to literal {0} and
                // {1}, which string.Format fills next. For example, ptrId "C7" and vesId "V3" give
                // ...?ptrId=C7&vesId=V3.
                string queryUrl = $"api/V1/PMSWorkBasket/GetWorkBasketOverdueCountForComponent?ptrId={{0}}&vesId={{1}}";
                var uri = string.Format(queryUrl, ptrId, vesId);
                return await Get<int>(token, uri);
            }
            catch (Exception ex)
            {
                // Returning 0 on any exception makes a failed call look the same as a component
                // with no overdue work orders.
                return 0;
            }
        }
        public async Task<int> GetMaintenanceHistoryCountForComponent(string ptrId, string vesId, CancellationToken token)
        {
            try
            {
                // Builds its route in the same two steps as the overdue count, and also falls back
                // to 0 on any failure, so 0 may mean no history or a failed call.
                string queryUrl = $"api/V1/PMSWorkBasket/GetMaintenanceHistoryCountForComponent?ptrId={{0}}&vesId={{1}}";
                var uri = string.Format(queryUrl, ptrId, vesId);
                return await Get<int>(token, uri);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task<List<WorkOrderRank>> GetWorkOrderResponsibleRanks(string scheduleTaskId, CancellationToken token)
        {
            try
            {
                // Only one placeholder is used, so string.Format consumes just scheduleTaskId. A
                // null id formats as an empty value.
                string queryUrl = $"api/V1/PMSWorkBasket/GetWorkOrderResponsibleRanks?scheduleTaskId={{0}}";
                var uri = string.Format(queryUrl, scheduleTaskId);
                return await Get<List<WorkOrderRank>>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public async Task<WorkOrderRequiredFlagsResponse> GetWorkOrderRequiredFlags(WorkOrderRequiredFlagsRequest request, CancellationToken token)
        {
            try
            {
                const string uri = "api/V1/PMSWorkBasket/GetWorkOrderRequiredFlags";
                // The flags come back as one response object for the posted request.
                return await PostAsJSon<WorkOrderRequiredFlagsResponse, WorkOrderRequiredFlagsRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // As elsewhere, the caller receives null rather than the exception, so a missing
                // flags object must be handled before reading any flag.
                return null;
            }
        }
        #endregion
    }
}
