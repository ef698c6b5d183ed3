/*
 * Forwards fund-request reads and updates to the service at the FundRequestAPI app setting. Every
 * method follows one pattern: a fixed route, PostAsJSon with false as its fourth argument, and a
 * catch that turns any exception into null. Because a null result can come from that catch,
 * callers must check every return value before using it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class FundRequestAPI : WebApiService, IFundRequestAPI
    {
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }

        private readonly string _queryUrl;
		/// <summary>
		/// If the FundRequestAPI key is missing from the app settings, the base constructor
		/// receives null as the address.
		/// </summary>
		public FundRequestAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["FundRequestAPI"], true)
        { }
        public FundRequestAPI() { }

        public async Task<CopyNOIItemsResult> CopyNOIItems(CopyNOIItemsReq request, CancellationToken token)
        {
            try
            {
                var uri = "v1/copyNOIItems";
                // This call returns a single CopyNOIItemsResult rather than a list.
                var response = await PostAsJSon<CopyNOIItemsResult, CopyNOIItemsReq>(uri, request, token, false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }




        public async Task<List<FundRequestDetail>> GetFundRequest(FundRequestReq request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getFundRequest";
                var response = await PostAsJSon<List<FundRequestDetail>, FundRequestReq>(uri, request, token, false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// A failed rollback reaches the caller as null, not as an exception, so the caller must
        /// check the result before assuming the rollback took place.
        /// </summary>
        public async Task<RollbackFundRequestRes> RollbackFundRequest(RollbackFundRequestReq request, CancellationToken token)
        {
            try
            {
                var uri = "v1/rollbackFundRequest";
                var response = await PostAsJSon<RollbackFundRequestRes, RollbackFundRequestReq>(uri, request, token,false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<EscalationEmailScheduleDetails>> GetEscalationEmailSchedule(EscalationEmailScheduleRequest request, CancellationToken token)
        {
            try
            {
                // This route has an extra escalationschedule path segment, unlike the flat v1
                // routes of the other methods.
                var uri = "v1/escalationschedule/getEscalationEmailSchedule";
                var response = await PostAsJSon<List<EscalationEmailScheduleDetails>, EscalationEmailScheduleRequest>(uri, request, token, false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<FRClosedPerResponse>> GetFRClosedPercentage(FRClosedPerRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v1/getFRClosedPercentage";
                var response = await PostAsJSon<List<FRClosedPerResponse>, FRClosedPerRequest>(uri, request, token, false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<FundReqStatusChangeResponse>> GetFundRequestStatusChangeDetails(FundReqStatusChangeRequest request, CancellationToken token)
        {
            try
            {
                // The route string sent to the service ends in StatusChanges while the method name
                // says Details; the route is what the service sees.
                var uri = "v1/getFundRequestStatusChanges";
                var response = await PostAsJSon<List<FundReqStatusChangeResponse>, FundReqStatusChangeRequest>(uri, request, token, false);
                return response;

            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
