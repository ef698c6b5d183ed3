/*
 * Calls the service at the OMNIAuthorityURL setting through the OMNI/vessel JWT base class. It can
 * re-check a user's credentials, look up the OMNI user id for the current vessel session, or
 * exchange the vessel token for an OMNI token. Each call catches any exception, cancellation
 * included, and returns a fallback value instead: false, an empty string or null.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class OmniAPI : NodeJsAPIServiceOMNIAndVesselJWT, IOmniAPI
    {
        private readonly string _authenticationUrl;
        private static string _clientId;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        private AccessToken _token;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        /// <summary>
        /// The base URL is read from app settings once, at construction; if the key is missing, the
        /// AppSettings indexer returns null and that null is what the base class receives.
        /// </summary>
        public OmniAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
                  ConfigurationManager.AppSettings["OMNIAuthorityURL"], true)
        { }

        public OmniAPI() { }


        /// <summary>
        /// Posts the credentials as JSON to the ReAuthenticateUser endpoint and returns the bool
        /// the service sends back; a thrown or cancelled request also yields false, so false covers
        /// both a rejected login and a failed call.
        /// </summary>
        public async Task<bool> ReAuthenticateUser(string userName, string password, CancellationToken token)
        {

            ReAuthenticateUserRequest userDetails = new ReAuthenticateUserRequest();
            userDetails.Username = userName;
            userDetails.Password = password;
            try
            {
                var response = await PostAsJSon<bool, ReAuthenticateUserRequest>("ReAuthenticateUser", userDetails, token,false,false);
                return response;

            }
            catch (Exception) { }
            return false;
        }
        public async Task<string> GetOmniUserIdForVessel(CancellationToken token)
        {
            try
            {
                // The path starts with a slash, unlike the ReAuthenticateUser post.
                return await GetWithQueryParameters<string>(token, "/api/TokenExchange/get-user-from-vessel-token", true);

            }
            catch (Exception) { }
            return "";
        }
        public async Task<OmniVesselUserResponse> GetOmniTokenForVessel(CancellationToken token)
        {
            try
            {
                // The client id is read on every call and added as the last path segment; if the
                // key is missing, null concatenates as empty text and the path ends in
                // "exchange/".
                string omniclientId = ConfigurationManager.AppSettings["OMNIClientId"];
                return await GetWithQueryParameters<OmniVesselUserResponse>(token, "/api/TokenExchange/exchange/" + omniclientId, true);

            }
            catch (Exception) { }
            return null;
        }
    }
}
