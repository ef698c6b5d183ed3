/*
 * Client for the marine API's PMS component endpoints: alternative numbers, linked components, and
 * three per-component counts (open defects, defects closed in the last 30 days and open findings).
 * The two list lookups post their request object through PostAsJSon and return null if anything
 * throws. The count lookups format ptrId and vesId into a query string, call Get<int> and fall
 * back to 0 on any exception. Because of that fallback, a failed count call looks the same to
 * callers as a real count of zero. Construction and configuration follow the same pattern as the
 * maintainer and vessel performance clients.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Model.PMSComponent;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarinePMSComponentAPI : WebApiService, ISSMarinePMSComponentAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService { get { return _vMService; } }
        /// <summary>
        /// Passes the same SS.MarineAPI setting to the base as the maintainer and vessel
        /// performance clients do, together with the logger, the security service and true.
        /// </summary>
        public SSMarinePMSComponentAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        public SSMarinePMSComponentAPI()
        {
        }

        public async System.Threading.Tasks.Task<List<ComponentAlternativeNumberResponse>> GetAlternativeNumberDetail(ComponentAlternativeNumberRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // This route starts with a slash while GetLinkedComponentDetails does not, and
                // both strings are handed to the base helper exactly as written.
                string uri = "/api/V1/PMSComponent/GetAlternativeNumberDetail";
                return await this.PostAsJSon<List<ComponentAlternativeNumberResponse>, ComponentAlternativeNumberRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async System.Threading.Tasks.Task<List<LinkedComponentResponse>> GetLinkedComponentDetails(LinkedComponentRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/PMSComponent/GetLinkedComponentDetails";
                return await this.PostAsJSon<List<LinkedComponentResponse>, LinkedComponentRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async System.Threading.Tasks.Task<int> GetOpenDefectsCountForComponent(string ptrId, string vesId, System.Threading.CancellationToken token)
        {
            try
            {
                string queryUrl = "api/V1/PMSComponent/GetOpenDefectsCountForComponent?ptrId={0}&vesId={1}";
                // For example, ptrId "P5" and vesId "V9" give
                // "api/V1/PMSComponent/GetOpenDefectsCountForComponent?ptrId=P5&vesId=V9". A null
                // argument formats as an empty value.
                string uri = string.Format(queryUrl, ptrId, vesId);
                return await this.Get<int>(token, uri);
            }
            catch (Exception)
            {
                // Returning 0 on failure means a thrown call cannot be told apart from a component
                // that has no open defects.
                return 0;
            }
        }

        public async System.Threading.Tasks.Task<int> GetDefectsClosedInLast30DaysCountForComponent(string ptrId, string vesId, System.Threading.CancellationToken token)
        {
            try
            {
                // No date range is sent from here; only the two ids go into the query, and the
                // 30-day window is named only by the route.
                string queryUrl = "api/V1/PMSComponent/GetDefectsClosedInLast30DaysCountForComponent?ptrId={0}&vesId={1}";
                string uri = string.Format(queryUrl, ptrId, vesId);
                return await this.Get<int>(token, uri);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async System.Threading.Tasks.Task<int> GetOpenFindingsCountForComponent(string ptrId, string vesId, System.Threading.CancellationToken token)
        {
            try
            {
                string queryUrl = "api/V1/PMSComponent/GetOpenFindingsCountForComponent?ptrId={0}&vesId={1}";
                string uri = string.Format(queryUrl, ptrId, vesId);
                return await this.Get<int>(token, uri);
            }
            catch (Exception)
            {
                // As with the other counts, any exception, including one raised by cancellation,
                // comes back as 0.
                return 0;
            }
        }

    }

}
