/*
 * Wraps the PMS inventory endpoints of the marine web API, whose base address comes from the
 * SS.MarineAPI app setting. Every method follows one pattern: build a relative path, await the
 * inherited helper, and return its result. The path is either fixed, for a JSON POST of the
 * request object, or formatted with an id, for a GET. Each call is wrapped in a catch-all that
 * returns null, so callers cannot tell a server error, a network failure or a cancellation apart
 * and must check for null before use. GetLandingFormDashboardDetail uses the V2 route; all the
 * others use V1.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Configuration;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.DataServices.Shared;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using VesselInventoryRequest = EvraTo.Contracts.Custom.PlannedMaintenance.VesselInventoryRequest;
using VesselInventoryResponse = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselInventoryResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarinePMSInventoryAPI : WebApiService, ISSMarinePMSInventoryAPI
    {
        private readonly string _authenticationUrl;

        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        /// <summary>
        /// Reads the same SS.MarineAPI setting as the job client, so both clients point at the same
        /// base address.
        /// </summary>
        public SSMarinePMSInventoryAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Uses the base parameterless constructor and reads no setting, so _authenticationUrl is
        /// left null.
        /// </summary>
        public SSMarinePMSInventoryAPI() : base()
        {
        }

        /// <summary>
        /// This is the single-request form of GetVesselInventoryDetails: one request goes in and
        /// one response object comes out, not a list.
        /// </summary>
        public async Task<VesselInventoryResponse> GetVesselInventoryDetail(VesselInventoryRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetVesselInventoryDetail";
                // Awaiting inside the try is what lets the catch see failures from the task;
                // returning the task directly would let them escape to the caller.
                return await PostAsJSon<VesselInventoryResponse, VesselInventoryRequest>(uri, request, token);
            }
            catch (Exception)
            {
                // This is also reached when the token is cancelled, because
                // OperationCanceledException derives from Exception. Cancellation therefore
                // surfaces as null here, not as an exception.
                return null;
            }
        }

        /// <summary>
        /// Sends the whole request list in one POST body, and a null result stands for any failure
        /// of that single call.
        /// </summary>
        public async Task<List<VesselInventoryResponse>> GetVesselInventoryDetails(List<VesselInventoryRequest> request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetVesselInventoryDetails";
                return await PostAsJSon<List<VesselInventoryResponse>, List<VesselInventoryRequest>>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes the same VesselInventoryRequest as the detail lookups but returns the list wrapped
        /// in a PagedResponse; any paging values travel inside the request object and are not set
        /// here.
        /// </summary>
        public async Task<PagedResponse<List<VesselInventoryResponse>>> SearchSparePartDetail(VesselInventoryRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/SearchSparePartDetail";
                return await PostAsJSon<PagedResponse<List<VesselInventoryResponse>>, VesselInventoryRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<LandingFormOverviewResponse>> GetLandingFormDashboardDetail(LandingFormOverviewRequest request, CancellationToken token)
        {
            try
            {
                // This endpoint is on V2 while the rest of the class uses V1. The version appears
                // only in the route string, and the request and response types stay as declared.
                string uri = "api/V2/PMSInventory/GetLandingFormDashboardDetail";
                return await PostAsJSon<List<LandingFormOverviewResponse>, LandingFormOverviewRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<LinkedPartResponse>> GetLinkedPartDetails(LinkedPartRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetLinkedPartDetails";
                return await PostAsJSon<List<LinkedPartResponse>, LinkedPartRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes no input, so this is a plain GET on a fixed path with only the token passed along.
        /// </summary>
        public async Task<List<MeasurementUnitResponse>> GetMeasurementUnits(CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetMeasurementUnits";
                return await Get<List<MeasurementUnitResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<InventoryConsumptionData>> GetInventoryConsumptionData(string vesselInventoryId, CancellationToken token)
        {
            try
            {
                // The id is inserted as given. For id 42 the path becomes
                // api/V1/PMSInventory/GetInventoryConsumptionData?vesselInventoryId=42, and a null
                // id leaves an empty value after the equals sign.
                var uri = string.Format("api/V1/PMSInventory/GetInventoryConsumptionData?vesselInventoryId={0}", vesselInventoryId);
                return await Get<List<InventoryConsumptionData>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SpareMaintenanceConsumptionHistory>> GetSpareMaintenanceHistory(string vesselInventoryId, CancellationToken token)
        {
            try
            {
                // Uses the same query-string pattern as GetInventoryConsumptionData, aimed at the
                // maintenance history endpoint.
                var uri = string.Format("api/V1/PMSInventory/GetSpareMaintenanceHistory?vesselInventoryId={0}", vesselInventoryId);
                return await Get<List<SpareMaintenanceConsumptionHistory>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reconcile history is paged, unlike the maintenance history above, so its criteria travel
        /// in a request body instead of the query string.
        /// </summary>
        public async Task<PagedResponse<List<SpareReconcileConsumptionHistory>>> GetSpareReconcileHistory(SpareReconcileHistoryRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetSpareReconcileHistory";
                return await PostAsJSon<PagedResponse<List<SpareReconcileConsumptionHistory>>, SpareReconcileHistoryRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the location groups as a List&lt;LocationGroupTree&gt;; any nesting is whatever
        /// that type itself carries.
        /// </summary>
        public async Task<List<LocationGroupTree>> GetInventoryLocationGroupTree(InventoryLocationGroupRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetInventoryLocationGroupTree";
                return await PostAsJSon<List<LocationGroupTree>, InventoryLocationGroupRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This is the paged counterpart for QR location details: the same tree node type is
        /// returned, wrapped in a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<LocationGroupTree>>> GetLocationQRDetailPaged(LocationQRDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetLocationQRDetailPaged";
                return await PostAsJSon<PagedResponse<List<LocationGroupTree>>, LocationQRDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This is the vessel-wide variant of the location tree and takes only a vessel id in the
        /// query string, e.g. vesselId 5 gives ?vesselId=5.
        /// </summary>
        public async Task<List<LocationGroupTree>> GetLocationTreeForVessel(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format("api/V1/PMSInventory/GetLocationTreeForVessel?vesselId={0}", vesselId);
                return await Get<List<LocationGroupTree>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Mapped and unmapped locations use separate endpoints with the same vesselId query shape
        /// and the same result type, so a caller wanting both must make two calls.
        /// </summary>
        public async Task<List<VesselInventoryLocationDetail>> GetMappedInventoryLocations(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format("api/V1/PMSInventory/GetMappedInventoryLocations?vesselId={0}", vesselId);
                return await Get<List<VesselInventoryLocationDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<VesselInventoryLocationDetail>> GetUnmappedInventoryLocations(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format("api/V1/PMSInventory/GetUnmappedInventoryLocations?vesselId={0}", vesselId);
                return await Get<List<VesselInventoryLocationDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Counts come back as VesselInventoryLocationDetail entries, the same type the mapped and
        /// unmapped lists return.
        /// </summary>
        public async Task<List<VesselInventoryLocationDetail>> GetLocationInventoryCount(LocationCountRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/GetLocationInventoryCount";
                return await PostAsJSon<List<VesselInventoryLocationDetail>, LocationCountRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns one ValidateSpareBulkImportResponse per reported item. Null here means the call
        /// itself failed, and a caller must not read it as an import with no problems.
        /// </summary>
        public async Task<List<ValidateSpareBulkImportResponse>> ValidateSpareBulkImport(ValidateSpareBulkImportRequest request, CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSInventory/ValidateSpareBulkImport";
                return await PostAsJSon<List<ValidateSpareBulkImportResponse>, ValidateSpareBulkImportRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
