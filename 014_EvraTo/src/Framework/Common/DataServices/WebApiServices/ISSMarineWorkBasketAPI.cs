/*
 * Declares the asynchronous contract for planned maintenance work: rescheduling work orders
 * through MOC, fluid analysis reporting, triggered jobs, HSE risk assessment, work basket and
 * dashboard reads, and per-component counts. Every operation takes a CancellationToken. Lists
 * shown in grids come back inside PagedResponse, and saves return UpdateResponse wrappers.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.LandingForm;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using PMSRescheduleRulesRequest = EvraTo.Contracts.Custom.PlannedMaintenance.PMSRescheduleRulesRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineWorkBasketAPI
    {
        Task<List<RescheduleViaMocAssociatedJobsResponse>> GetRescheduleViaMocAssociatedJobs(RescheduleViaMocAssociatedJobsRequest request, CancellationToken token);
        /// <summary>
        /// Rule check that sits between reading associated jobs and RescheduleWorkOrderViaMoc. The
        /// signatures alone do not enforce calling it first.
        /// </summary>
        Task<PMSRescheduleRulesResponse> CheckRescheduleViaMocRules(PMSRescheduleRulesRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> RescheduleWorkOrderViaMoc(RescheduleWorkOrderViaMocDetail request, CancellationToken token);

        /// <summary>
        /// Report and complete both take and echo FluidAnalysisReportWorkOrder, while
        /// GetFluidAnalysisRwdDetails loads that same type by pwhId.
        /// </summary>
        Task<UpdateResponse<FluidAnalysisReportWorkOrder>> ReportFluidAnalysisWorkOrder(FluidAnalysisReportWorkOrder request, CancellationToken token);
        Task<FluidAnalysisReportWorkOrder> GetFluidAnalysisRwdDetails(string pwhId, CancellationToken token);
        Task<UpdateResponse<FluidAnalysisReportWorkOrder>> CompleteFluidAnalysisWorkOrder(FluidAnalysisReportWorkOrder request, CancellationToken token);
        Task<LandingFormDetail> GetFluidAnalysisLandedItemDetail(FluidAnalysisLandedItemsDetailRequest request, CancellationToken token);

        /// <summary>
        /// Both trigger lookups return List&lt;JobsToTrigger&gt;. This one is keyed by schedule
        /// task and tcm ids, the next by work order history and work order ids.
        /// </summary>
        Task<List<JobsToTrigger>> GetScheduleTasksToTrigger(string pstId, string tcmId, CancellationToken token);
        Task<List<JobsToTrigger>> GetTriggeredWorkOrders(string workOrderHistoryId, string workorderId, CancellationToken token);

        Task<List<HseRiskDetailResponse>> GetScheduleTaskHSERisks(string scheduleTaskId, CancellationToken token);
        Task<UpdateResponse<HseRiskDetailRequest>> SaveHSERisksAssessment(HseRiskDetailRequest request, CancellationToken token);

        /// <summary>
        /// Returns the same paged WorkBasketDetailResponse list as the inactive-component and
        /// certificate reads, so one grid model can render all three.
        /// </summary>
        Task<PagedResponse<List<WorkBasketDetailResponse>>> GetVesselWorkBasketDetail(WorkBasketDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<WorkBasketDetailResponse>>> GetInactiveComponentWorkOrders(InactiveComponentWorkOrdersRequest request, CancellationToken token);
        Task<PendingReviewWorkOrderResponse> GetPendingReviewWorkOrders(PendingReviewWorkOrderRequest request, CancellationToken token);
        Task<PmsDashboardResponse> GetMaintenanceDashboardDetail(MaintenanceDashboardRequest request, CancellationToken token);

        Task<List<WorkOrderInsufficientSparesResponse>> GetWorkOrdersWithInsufficientSpares(WorkOrderInsufficientSparesRequest request, CancellationToken token);
        Task<List<LinkedWorkOrderDetailResponse>> GetLinkedWorkOrderDetails(VesModuleAssociationDetail request, CancellationToken token);

        Task<PagedResponse<List<WorkBasketDetailResponse>>> GetPMSCertificates(PmsCertificateRequest request, CancellationToken token);

        /// <summary>
        /// Returns a bare int count. Note the argument order: ptrId first, then vesId.
        /// </summary>
        Task<int> GetWorkBasketOverdueCountForComponent(string ptrId, string vesId, CancellationToken token);
        Task<int> GetMaintenanceHistoryCountForComponent(string ptrId, string vesId, CancellationToken token);
        Task<List<WorkOrderRank>> GetWorkOrderResponsibleRanks(string scheduleTaskId, CancellationToken token);

        /// <summary>
        /// Request and response types are dedicated to the required-flags check rather than reused
        /// from the work basket reads.
        /// </summary>
        Task<WorkOrderRequiredFlagsResponse> GetWorkOrderRequiredFlags(WorkOrderRequiredFlagsRequest request, CancellationToken token);

    }
}
