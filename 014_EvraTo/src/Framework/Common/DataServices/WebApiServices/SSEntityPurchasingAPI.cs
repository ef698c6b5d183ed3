/*
 * Calls a remote purchasing web API through the inherited WebApiService helpers, with the base
 * address read from application settings when the object is constructed. Callers can check
 * availability with IsAPIRunning before posting product requests.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

#endregion

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSEntityPurchasingAPI : WebApiService, ISSEntityPurchasingAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService => _vMService;

        /// <summary>
        /// The base service gets the address stored under the SS.EntityPurchasingAPI key. If that
        /// key is missing, AppSettings returns null and null is passed on.
        /// </summary>
        public SSEntityPurchasingAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["SS.EntityPurchasingAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        /// <summary>
        /// This constructor reads no settings, so both fields stay unset.
        /// </summary>
        public SSEntityPurchasingAPI()
        {

        }
        public async Task<string> IsAPIRunning()
        {
            // Any exception thrown by the call is caught and turned into null, so callers must
            // treat null as the API being unreachable.
            try
            {
                return await Get<string>("/api/EntityPurchasingAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The caller's token is passed to the post so the request can be cancelled. The final
        /// false is handed to the base helper unchanged.
        /// </summary>
        public Task<List<EntityProductResponse>> GetEntityProductParentDetails(EntityProductRequest request, CancellationToken token)
        {
            return PostAsJSon<List<EntityProductResponse>, EntityProductRequest>("/api/EntityPurchasingAPI/GetEntityProductParentDetails", request, token, false);
        }

    }
}
