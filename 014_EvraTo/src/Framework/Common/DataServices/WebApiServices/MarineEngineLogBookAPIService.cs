/*
 * Implements the counter-reading call by posting the request as JSON to a fixed relative route
 * through the WebApiService base class. The base address comes from the MarineEngineLogBookAPI app
 * setting, which is passed up by the two-argument constructor.
 */
using System.Threading.Tasks;
using System.Configuration;
using System;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.MarineEngineLogBookAPI.IMSIntegration;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class MarineEngineLogBookAPIService : WebApiService, IMarineEngineLogBookAPIService
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        /// <summary>
        /// Static, so each construction through the two-argument constructor overwrites the one
        /// value shared by all instances.
        /// </summary>
        private static string _clientId;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }

        public MarineEngineLogBookAPIService(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["MarineEngineLogBookAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            _clientId = SecurityDecryptor.DecryptSecurityKey(ConfigurationManager.AppSettings["ClientId"]);
        }
        /// <summary>
        /// Sets none of this class's fields, which leaves _authenticationUrl null.
        /// </summary>
        public MarineEngineLogBookAPIService() : base()
        {

        }
        public async Task<ImsCounterReadingResponse> GetImsCounterReading(ImsCounterReadingRequest request)
        {
            try
            {
                return await PostAsJSon<ImsCounterReadingResponse, ImsCounterReadingRequest>("/api/ImsIntegration/GetImsCounterReading", request,false);
            }
            catch(Exception)
            {
                // Any exception becomes a null result, so callers must null-check the response
                // instead of catching.
                return null;
            }
        }

    }
}
