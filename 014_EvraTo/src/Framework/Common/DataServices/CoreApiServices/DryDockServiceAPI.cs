/*
 * Client for drydock routes that posts or gets typed requests through the inherited
 * CustomerAwareWebAPIService helpers and hands back the reply. Each method's route sits under
 * api/v1/DryDock or api/v2/DryDock, so changing a version means editing that method's literal.
 * Most methods take a request object, while the variance lookups put an id into the path. The
 * methods keep no state of their own and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Drydock;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public class DryDockServiceAPI : CustomerAwareWebAPIService, IDryDockServiceAPI
    {

        #region Constructor
        /// <summary>
        /// Besides the address from the DryDockServiceCoreAPI setting and true, the base also
        /// receives a token type read through EndPoints.GetAppSetting with the key
        /// DryDockAPITokenType.
        /// </summary>
        public DryDockServiceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["DryDockServiceCoreAPI"],true, EndPoints.GetAppSetting("DryDockAPITokenType")) 
        {
        }
        public DryDockServiceAPI()
        {

        }
        #endregion

        #region Drydock Service API Methods

        public async Task<List<DefectWorkOrderDetailResponse>> GetDefectDetailsForDrydock(DefectWorkOrderDetailRequest request, System.Threading.CancellationToken token)
        {
            // The trailing false goes to the base post here and in most methods below.
            // GetDrydockOverviewPaged and GetExpectedOrderDeliveriesForDrydock leave it out.
            return await PostAsJSon<List<DefectWorkOrderDetailResponse>, DefectWorkOrderDetailRequest>("api/v1/DryDock/GetDefectDetailsForDrydock", request,token,false);
        }
        public async Task<List<DrydockAttributeLookup>> GetDrydockAttributes(List<DrydockAttributeLookupCode> request, System.Threading.CancellationToken token)
        {
            // Wraps the caller's list of codes as LookupCodes, because the v2 route takes a
            // DrydockAttributesRequest rather than a bare list.
            DrydockAttributesRequest req = new DrydockAttributesRequest() { LookupCodes = request };
            return await PostAsJSon<List<DrydockAttributeLookup>, DrydockAttributesRequest>("api/v2/DryDock/GetDrydockAttributes", req, token,false);
        }
        /// <summary>
        /// Returns the base method's task without awaiting it, and the caller awaits that same task
        /// for the result.
        /// </summary>
        public Task<DrydockDetailResponse> GetDrydockDetailById(DrydockDetailRequest request, System.Threading.CancellationToken token)
        {
            return PostAsJSon<DrydockDetailResponse, DrydockDetailRequest>("api/v1/DryDock/GetDrydockDetailById", request, token, false);
        }
        public Task<PagedResponse<List<DrydockSearchResponse>>> GetDrydockOverviewPaged(CorePagedRequest<DrydockSearchRequest> request, System.Threading.CancellationToken token)
        {
            return PostAsJSon<PagedResponse<List<DrydockSearchResponse>>, CorePagedRequest<DrydockSearchRequest>>("api/v2/DryDock/GetDrydockOverviewPaged", request, token);
        }
        public async Task<DrydockVarianceDetail> GetDrydockVarianceDetailById(string dryDockVarianceId, System.Threading.CancellationToken token)
        {
            // The id fills the {0} path segment, so one variance comes back by its own id.
            // GetDrydockVarianceDetails puts a drydock id there instead and gets a list back.
            return await Get<DrydockVarianceDetail>(token, "api/v1/DryDock/GetDrydockVarianceDetailById/{0}", dryDockVarianceId);
        }
        public Task<List<DrydockVarianceDetail>> GetDrydockVarianceDetails(string dryDockId, System.Threading.CancellationToken token)
        {
            return Get<List<DrydockVarianceDetail>>(token, "api/v1/DryDock/GetDrydockVarianceDetails/{0}", dryDockId);
        }
        public Task<List<OrderDeliveryDetailResponse>> GetExpectedOrderDeliveriesForDrydock(OrderDeliveryDetailRequest request, System.Threading.CancellationToken token)
        {
            return PostAsJSon<List<OrderDeliveryDetailResponse>, OrderDeliveryDetailRequest>("api/v1/DryDock/GetExpectedOrderDeliveriesForDrydock", request, token);
        }
        public Task<DrydockDetailResponse> GetLatestDrydockOnVessel(DrydockDetailRequest request, System.Threading.CancellationToken token)
        {
            return PostAsJSon<DrydockDetailResponse, DrydockDetailRequest>("api/v1/DryDock/GetLatestDrydockOnVessel", request, token, false);
        }
        public Task<UpdateResponse<DrydockVarianceDetail>> SaveDrydockVarianceDetail(DrydockVarianceDetail request, System.Threading.CancellationToken token)
        {
            return PostAsJSon<UpdateResponse<DrydockVarianceDetail>, DrydockVarianceDetail>("api/v1/DryDock/SaveDrydockVarianceDetail", request, token, false);
        }

        /// <summary>
        /// Route prefix used only by GetLinkedDryDockDetails; the other methods spell out their
        /// routes in full.
        /// </summary>
        private static string PostURLV1 = "api/v1/DryDock/";

        public async Task<List<LinkedDryDockReponse>> GetLinkedDryDockDetails(LinkedModuleDetailRequest request, System.Threading.CancellationToken token)
        {
            // Any exception from the post, whatever its cause, becomes a null result, so callers
            // must test for null rather than catch.
            try
            {
                var uri = PostURLV1 + "GetLinkedDryDockDetails";
                return await PostAsJSon<List<LinkedDryDockReponse>, LinkedModuleDetailRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion




    }
}
