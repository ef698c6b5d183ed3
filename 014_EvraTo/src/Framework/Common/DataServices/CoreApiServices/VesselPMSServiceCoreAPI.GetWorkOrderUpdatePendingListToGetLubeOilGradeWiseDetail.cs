/*
 * Client-side wrappers that send planned-maintenance calls for jobs, spare inventory, components,
 * work orders and lube oil to a web API through the inherited PostAsJSon and Get helpers. Each
 * method builds an endpoint path by appending an action name to one of five sub-URL prefixes. GET
 * calls also add a query string built with string.Format. The method then awaits the typed,
 * deserialized result. The methods share no state beyond those prefixes and the base class, and
 * none of them calls another. Most wrap the call in a bare catch that turns any failure into null,
 * or into false for the two bool results, while four let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Job;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.Marine.PMSSpares;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.Marine.LubeOilConsumption;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {
        #region PMSJob
        /// <summary>
        /// Posts the paging request as JSON to the job endpoint and returns the server's paged
        /// list. There is no try/catch here, so a transport or deserialization failure reaches the
        /// caller as an exception instead of a null result.
        /// </summary>
        public async Task<PagedResponse<List<PendingJobResponse>>> GetWorkOrderUpdatePendingList(PendingJobRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PendingJobResponse>>, PendingJobRequest>(SubUrlJob + "GetWorkOrderUpdatePendingList", request, token, false);
        }

        /// <summary>
        /// Fetches the control-right strings for one job request by GET. If anything in the call
        /// throws, the method returns null instead of a list.
        /// </summary>
        public async Task<List<string>> GetJobRequestControlRights(string requestId, System.Threading.CancellationToken token)
        {
            try
            {
                // string.Format turns a null requestId into an empty value, so null yields
                // "GetJobRequestControlRights?requestId=" after the SubUrlJob prefix.
                var uri = SubUrlJob + string.Format("GetJobRequestControlRights?requestId={0}", requestId);

                // The await sits inside the try so that exceptions raised while the task runs
                // surface here and reach the catch. Returning the task without awaiting it would
                // let those exceptions escape to the caller.
                return await Get<List<string>>(token, uri);
            }
            catch
            {
                // A bare catch takes every exception type. If cancelling the token makes Get
                // throw, that cancellation also ends here as a null result.
                return null;
            }
        }

        /// <summary>
        /// Loads a MaintenanceJob for editing, keyed by vessel and job, and returns null on any
        /// failure.
        /// </summary>
        public async Task<MaintenanceJob> GetJobDetailForEdit(string vesselId, string jobId, System.Threading.CancellationToken token)
        {
            try
            {
                // For example, vesselId "V1" and jobId "J9" give
                // "GetJobDetailForEdit?vesselId=V1&jobId=J9", appended to SubUrlJob.
                var uri = SubUrlJob + string.Format("GetJobDetailForEdit?vesselId={0}&jobId={1}", vesselId, jobId);

                return await Get<MaintenanceJob>(token, uri);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts the job as the JSON body and returns the server's UpdateResponse wrapping a
        /// MaintenanceJob. refetchAfterSave is only forwarded as a query flag, and nothing in this
        /// method acts on it.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob>> SaveJobDetail(MaintenanceJob item, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            try
            {
                // Concatenating a bool uses bool.ToString, so true yields
                // "SaveJobDetail?refetchAfterSave=True" with a capital T, and false yields
                // "=False".
                string uri = SubUrlJob + "SaveJobDetail?refetchAfterSave=" + refetchAfterSave;
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceJob>, MaintenanceJob>(uri, item, token, false);

            }
            catch { return null; }
        }

        /// <summary>
        /// Posts a PMSJobCheckListRequest and returns the check-list and vessel-mapping response,
        /// or null if the call throws.
        /// </summary>
        public async Task<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse> GetCheckListAndVesselMapping(PMSJobCheckListRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + "GetCheckListAndVesselMapping";
                return await PostAsJSon<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse, PMSJobCheckListRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Sends a whole PMSJobCheckListResponse back as the save body. A null result means the
        /// call itself threw, which is separate from whatever outcome the returned UpdateResponse
        /// carries.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveCheckListAndVesselMapping(EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse PMSJobCheckListResponse, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + "SaveCheckListAndVesselMapping";
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PMSJobCheckListResponse>(uri, PMSJobCheckListResponse, token, false);

            }
            catch { return null; }
        }

        /// <summary>
        /// Uses the same vesselId/jobId query shape as GetJobDetailForEdit but targets the header
        /// endpoint and a JobHeaderDetail result.
        /// </summary>
        public async Task<EvraTo.Contracts.Custom.Job.JobHeaderDetail> GetJobHeaderDetail(string vesselId, string jobId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + string.Format("GetJobHeaderDetail?vesselId={0}&jobId={1}", vesselId, jobId);
                return await Get<EvraTo.Contracts.Custom.Job.JobHeaderDetail>(token, uri);
            }
            catch { return null; }
        }

        /// <summary>
        /// The job id travels under the query key requestId, not jobId. For example, jobId "J9"
        /// gives "GetJobTechnicalApprovalControlRights?requestId=J9".
        /// </summary>
        public async Task<List<string>> GetJobTechnicalApprovalControlRights(string jobId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = SubUrlJob + string.Format("GetJobTechnicalApprovalControlRights?requestId={0}", jobId);

                return await Get<List<string>>(token, uri);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the same PMSJobCheckListRequest type used for the check-list and scenario calls,
        /// and returns the request's log entries or null on failure.
        /// </summary>
        public async Task<List<PMSJobRequestLogResponse>> GetJobRequestLogs(PMSJobCheckListRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + "GetJobRequestLogs";
                return await PostAsJSon<List<PMSJobRequestLogResponse>, PMSJobCheckListRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Takes the same PendingJobRequest as GetWorkOrderUpdatePendingList. Unlike that method,
        /// it catches failures and returns null.
        /// </summary>
        public async Task<JobtechnicalApprovalStatResponse> GetJobtechnicalApprovalStatistics(EvraTo.Contracts.Custom.PlannedMaintenance.PendingJobRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + "GetJobtechnicalApprovalStatistics";
                return await PostAsJSon<JobtechnicalApprovalStatResponse, EvraTo.Contracts.Custom.PlannedMaintenance.PendingJobRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts a PMSJobCheckListRequest to fetch the possible scenarios for a job request, and
        /// returns null if the call throws.
        /// </summary>
        public async Task<List<PMSJobPossibleScenarioResponse>> GetJobRequestPossibleScenarios(PMSJobCheckListRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = SubUrlJob + "GetJobRequestPossibleScenarios";
                return await PostAsJSon<List<PMSJobPossibleScenarioResponse>, PMSJobCheckListRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Like GetWorkOrderUpdatePendingList, this paged job search has no try/catch, so
        /// exceptions propagate to the caller.
        /// </summary>
        public async Task<PagedResponse<List<SearchJobResponse>>> GetJobDetail(SearchJobRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchJobResponse>>, SearchJobRequest>(SubUrlJob + "GetJobDetail", request, token, false);
        }

        /// <summary>
        /// GETs the jobs linked to one document file id and returns null on failure.
        /// </summary>
        public async Task<List<DocManLinkedJobDetailResponse>> GetDocManLinkedJobsDetail(string fileId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = SubUrlJob + string.Format("GetDocManLinkedJobsDetail?fileId={0}", fileId);

                return await Get<List<DocManLinkedJobDetailResponse>>(token, uri);
            }
            catch { return null; }
        }

        #endregion PMSJob

        /// <summary>
        /// Posts the global spare search to the vessel-scoped endpoint under the inventory prefix.
        /// It shares its request and response types with GetGlobalPartSearch and differs only in
        /// the action name.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>> GetGlobalPartSearchForVesselPaged(EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlInventory + "GetGlobalPartSearchForVesselPaged";
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>, EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Same request, response and error handling as GetGlobalPartSearchForVesselPaged, but it
        /// posts to the GetGlobalPartSearch action.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>> GetGlobalPartSearch(EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlInventory + "GetGlobalPartSearch";
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchResponse>>, EvraTo.Framework.Common.Model.Marine.PMSSpares.GlobalSpareSearchRequest>(uri, request, token, false);
            }
            catch { return null; }
        }


        /// <summary>
        /// GETs one consumable grade detail keyed by vivId and vesselId, both placed into the query
        /// string as given.
        /// </summary>
        public async Task<ConsumableGradeDetail> GetConsumableGradeDetailByVivId(string vivId, string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlInventory + string.Format("GetConsumableGradeDetailByVivId?vivId={0}&vesselId={1}", vivId, vesselId);

                return await Get<ConsumableGradeDetail>(token, uri);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any exception returns false, so a failed call cannot be told apart from a server answer
        /// of false.
        /// </summary>
        public async Task<bool> CheckConsumableGradeMapped(EvraTo.Framework.Common.Model.Marine.PMSSpares.CheckConsumableGradeMappedRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlInventory + "CheckConsumableGradeMapped";
                // The response body is deserialized straight to bool, with no wrapper type.
                return await PostAsJSon<bool, EvraTo.Framework.Common.Model.Marine.PMSSpares.CheckConsumableGradeMappedRequest>(uri, request, token, false);
            }
            catch { return false; }
        }



        /// <summary>
        /// Posts the removal request under the inventory prefix and returns the server's
        /// UpdateResponse, or null if the call throws.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> RemoveConsumableGradeMapping(EvraTo.Framework.Common.Model.Marine.PMSSpares.RemoveConsumableGradeMappingRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlInventory + "RemoveConsumableGradeMapping";
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, EvraTo.Framework.Common.Model.Marine.PMSSpares.RemoveConsumableGradeMappingRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts a part search to the serial-number endpoint and returns a paged list, or null on
        /// failure.
        /// </summary>
        public async Task<PagedResponse<List<SearchPartResponse>>> SearchSparePartWithSerialNumber(SearchPartRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlInventory + "SearchSparePartWithSerialNumber";
                return await PostAsJSon<PagedResponse<List<SearchPartResponse>>, SearchPartRequest>(uri, request, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// No try/catch, so failures propagate. This method and the next post the same
        /// InventoryStockVerificationHistoryRequest and differ only in the action name.
        /// </summary>
        public async Task<List<InventoryStockVerificationHistoryResponse>> GetLatestInventoryStockVerificationHistoryByLocation(InventoryStockVerificationHistoryRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InventoryStockVerificationHistoryResponse>, InventoryStockVerificationHistoryRequest>(V1SubUrlInventory + "GetLatestInventoryStockVerificationHistoryByLocation", request, token, false);
        }

        /// <summary>
        /// The detail counterpart of the by-location call above, and likewise unguarded against
        /// exceptions.
        /// </summary>
        public async Task<List<InventoryStockVerificationHistoryResponse>> GetLatestInventoryStockVerificationHistoryDetail(InventoryStockVerificationHistoryRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InventoryStockVerificationHistoryResponse>, InventoryStockVerificationHistoryRequest>(V1SubUrlInventory + "GetLatestInventoryStockVerificationHistoryDetail", request, token, false);
        }

        /// <summary>
        /// The first of the calls under the component prefix. It posts the mapping-removal request
        /// and returns null if the call throws.
        /// </summary>
        public async Task<UpdateResponse<bool>> RemoveComponentLubeOilMapping(RemoveComponenLubeOilMappingRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlComponent + "RemoveComponentLubeOilMapping";
                return await PostAsJSon<UpdateResponse<bool>, RemoveComponenLubeOilMappingRequest>(uri, request, token, false);
            }
            catch { return null; }
        }


        /// <summary>
        /// Posts a parameter-detail request and returns the list of component parameters, or null
        /// on failure.
        /// </summary>
        public async Task<List<ComponentParameterDetailResponse>> GetComponentParameterDetails(ComponentParameterDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlComponent + "GetComponentParameterDetails";
                return await PostAsJSon<List<ComponentParameterDetailResponse>, ComponentParameterDetailRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// GETs the lube-oil grade details for the given ptrId on one vessel, with both values
        /// placed into the query string.
        /// </summary>
        public async Task<List<LubeOilComponentGradeDetail>> GetLubeOilComponentGradeDetails(string ptrId, string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlComponent + string.Format("GetLubeOilComponentGradeDetails?ptrId={0}&vesselId={1}", ptrId, vesselId);

                return await Get<List<LubeOilComponentGradeDetail>>(token, uri);
            }
            catch { return null; }
        }


        /// <summary>
        /// The whole list is serialized as one JSON array and sent in a single request. An empty
        /// list is still posted, as an empty array.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVesParticularExtraInfoDetails(List<SaveVesParticularExtraInfoRequest> request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlComponent + "SaveVesParticularExtraInfoDetails";
                return await PostAsJSon<UpdateResponse<bool>, List<SaveVesParticularExtraInfoRequest>>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts the component-code update and returns the server's UpdateResponse&lt;bool&gt;, or
        /// null if the call throws.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateComponentCode(EvraTo.Contracts.Custom.PlannedMaintenance.UpdateComponentCodeRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlComponent + "UpdateComponentCode";
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, EvraTo.Contracts.Custom.PlannedMaintenance.UpdateComponentCodeRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// The component counterpart of GetDocManLinkedJobsDetail. It uses the same fileId query
        /// but goes to the component prefix.
        /// </summary>
        public async Task<List<DocManLinkedComponentDetailResponse>> GetDocManLinkedComponentsDetail(string fileId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlComponent + string.Format("GetDocManLinkedComponentsDetail?fileId={0}", fileId);

                return await Get<List<DocManLinkedComponentDetailResponse>>(token, uri);
            }
            catch { return null; }
        }


        /// <summary>
        /// GETs the revise and reschedule history keyed by porId and workOrderId, under the
        /// work-order prefix.
        /// </summary>
        public async Task<List<ReviseRescheduleHistory>> GetReviseRescheduleHistory(string porId, string workOrderId, System.Threading.CancellationToken token)
        {
            try
            {
                // For example, porId "P1" and workOrderId "W2" give
                // "GetReviseRescheduleHistory?porId=P1&workOrderId=W2".
                var uri = V1SubUrlWorkOrder + string.Format("GetReviseRescheduleHistory?porId={0}&workOrderId={1}", porId, workOrderId);

                return await Get<List<ReviseRescheduleHistory>>(token, uri);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts the related-jobs request under the work-order prefix and returns the list, or null
        /// on failure.
        /// </summary>
        public async Task<List<RelatedJobsDetailResponse>> GetRelatedJobsDetail(RelatedJobsDetailRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                var url = V1SubUrlWorkOrder + "GetRelatedJobsDetail";

                return await PostAsJSon<List<RelatedJobsDetailResponse>, RelatedJobsDetailRequest>(url, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Builds the endpoint inline and posts the history request. Any failure, including a bad
        /// response, becomes null.
        /// </summary>
        public async Task<PagedResponse<List<WorkHistoryResponse>>> GetClosedWorkOrderHistory(WorkHistoryRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<WorkHistoryResponse>>, WorkHistoryRequest>(V1SubUrlWorkOrder + "GetClosedWorkOrderHistory", request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Returns a plain list instead of a paged response, and otherwise follows the same pattern
        /// as GetClosedWorkOrderHistory.
        /// </summary>
        public async Task<List<WorkOrderHistoryResponse>> GetVesselWorkOrderHistory(WorkOrderHistoryRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<WorkOrderHistoryResponse>, WorkOrderHistoryRequest>(V1SubUrlWorkOrder + "GetVesselWorkOrderHistory", request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// The first of the calls under the lube-oil prefix. It GETs the components mapped to lube
        /// oil for one vessel.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.Marine.PMSInventory.LubeOilComponentDetailResponse>> GetLubeOilMappedComponents(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("GetLubeOilMappedComponents?vesselId={0}", vesselId);

                return await Get<List<EvraTo.Framework.Common.Model.Marine.PMSInventory.LubeOilComponentDetailResponse>>(token, uri);
            }
            catch { return null; }
        }
        /// <summary>
        /// Unlike every other Get call here, this one passes vesselId as an extra argument to Get
        /// besides the URI that already contains it.
        /// </summary>
        public async Task<LubeOilSetupStatisticsDetail> GetLubeOilSetupStatistics(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("GetLubeOilSetupStatistics?vesselId={0}", vesselId);

                return await Get<LubeOilSetupStatisticsDetail>(token, uri, vesselId);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts a paged grade-detail query and returns the page, or null if the call throws.
        /// </summary>
        public async Task<PagedResponse<List<LubeOilGradeDetailsResponse>>> GetLubeOilGradeDetailsPaged(LubeOilGradeDetailsRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "GetLubeOilGradeDetailsPaged";
                return await PostAsJSon<PagedResponse<List<LubeOilGradeDetailsResponse>>, LubeOilGradeDetailsRequest>(uri, request, token, false);
            }
            catch { return null; }
        }

        /// <summary>
        /// Posts the component-to-grade mapping to save and returns the server's
        /// UpdateResponse&lt;bool&gt;, or null on failure.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveLubeOilComponentGradeMapping(SaveLubeOilComponentGradeMappingReq request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "SaveLubeOilComponentGradeMapping";
                return await PostAsJSon<UpdateResponse<bool>, SaveLubeOilComponentGradeMappingReq>(uri, request, token, false);
            }
            catch { return null; }
        }
        /// <summary>
        /// Returns false on any exception, so a failed call reads the same as setup not being
        /// completed.
        /// </summary>
        public async Task<bool> IsVesselLubeOilSetupCompleted(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("IsVesselLubeOilSetupCompleted?vesselId={0}", vesselId);

                return await Get<bool>(token, uri);
            }
            catch { return false; }
        }
        /// <summary>
        /// The nullable int keeps a failed call (null) distinct from a real count of 0 returned by
        /// the server.
        /// </summary>
        public async Task<int?> GetLubeOilMappedComponentCount(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("GetLubeOilMappedComponentCount?vesselId={0}", vesselId);

                return await Get<int?>(token, uri);
            }
            catch { return null; }
        }
        /// <summary>
        /// Returns the vessel's lube-oil grades. It uses the same result type as
        /// GetVesselEquipmentLubeOilGrades but a different endpoint.
        /// </summary>
        public async Task<List<VesselLubeOilGradeDetail>> GetVesselLubeOilGrades(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("GetVesselLubeOilGrades?vesselId={0}", vesselId);
                return await Get<List<VesselLubeOilGradeDetail>>(token, uri);
            }
            catch { return null; }
        }
        /// <summary>
        /// Posts the summary request and returns a paged list of summary rows, or null if the call
        /// throws.
        /// </summary>
        public async Task<PagedResponse<List<LubeOilSummaryDetail>>> GetVesselLubeOilSummaryDetail(LubeOilSummaryRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "GetVesselLubeOilSummaryDetail";
                return await PostAsJSon<PagedResponse<List<LubeOilSummaryDetail>>, LubeOilSummaryRequest>(uri, request, token, false);
            }
            catch { return null; }
        }
        /// <summary>
        /// The UpdateResponse wraps the request type itself, so the server returns the saved ROB
        /// and consumption data in the request's shape.
        /// </summary>
        public async Task<UpdateResponse<SaveLubeOilRobAndConsumptionRequest>> SaveLubeOilRobAndConsumption(SaveLubeOilRobAndConsumptionRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "SaveLubeOilRobAndConsumption";
                return await PostAsJSon<UpdateResponse<SaveLubeOilRobAndConsumptionRequest>, SaveLubeOilRobAndConsumptionRequest>(uri, request, token, false);
            }
            catch { return null; }
        }
        /// <summary>
        /// Posts the dashboard filter and returns the list of dashboard rows, or null on failure.
        /// </summary>
        public async Task<List<LubeOilConsumptionDashboardResponse>> GetLubeOilConsumptionDashboardResponse(LubeOilConsumptionDashboardRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "GetLubeOilConsumptionDashboardResponse";
                return await PostAsJSon<List<LubeOilConsumptionDashboardResponse>, LubeOilConsumptionDashboardRequest>(uri, request, token, false);
            }
            catch { return null; }
        }
        /// <summary>
        /// Shares its query shape and result type with GetVesselLubeOilGrades and differs only in
        /// the action name.
        /// </summary>
        public async Task<List<VesselLubeOilGradeDetail>> GetVesselEquipmentLubeOilGrades(string vesselId, System.Threading.CancellationToken token)
        {
            try
            {
                var uri = V1SubUrlLubeOil + string.Format("GetVesselEquipmentLubeOilGrades?vesselId={0}", vesselId);
                return await Get<List<VesselLubeOilGradeDetail>>(token, uri);
            }
            catch { return null; }
        }
        /// <summary>
        /// Posts the opening-stock save and returns the server's UpdateResponse&lt;bool&gt;, or
        /// null if the call throws.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveLubeOilOpeningStock(SaveLubeOilOpeningStockRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "SaveLubeOilOpeningStock";
                return await PostAsJSon<UpdateResponse<bool>, SaveLubeOilOpeningStockRequest>(uri, request, token, false);
            }
            catch { return null; }
        }
        /// <summary>
        /// Posts the grade consumption request and returns the per-grade details, or null if the
        /// call throws.
        /// </summary>
        public async Task<List<LubeOilGradeConsumptionDetail>> GetLubeOilGradeWiseDetail(LubeOilGradeConsumptionRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = V1SubUrlLubeOil + "GetLubeOilGradeWiseDetail";
                return await PostAsJSon<List<LubeOilGradeConsumptionDetail>, LubeOilGradeConsumptionRequest>(uri, request, token, false);
            }
            catch { return null; }
        }
    }
}
