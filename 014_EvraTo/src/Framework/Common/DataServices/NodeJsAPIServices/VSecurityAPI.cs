/*
 * Client for the service at the VSecurityAPI app setting, covering OMNI user sync and application
 * access checks. SyncOmniUser posts its request through the inherited PostAsJSon and maps any
 * exception to null. The two access checks read the OMNIClientId app setting, place it in a GET
 * route and fall back to false or an empty list when the setting is absent, the response is
 * unusable or the call throws. They log exceptions through LoggerService.ErrorWithoutAlert, while
 * SyncOmniUser discards them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model.Security;
using System.Threading;
using System.Configuration;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VSecurityAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVSecurityAPI
    {
        public VSecurityAPI(ILoggerService loggerService, ISecurityService securityService)
           : base(loggerService, securityService,
           ConfigurationManager.AppSettings["VSecurityAPI"],requiresToken: true)
        {
        }

        public VSecurityAPI()
        {
        }

        public async Task<SyncOmniUserResponseResult> SyncOmniUser(SyncOmniUserRequest request, CancellationToken token)
        {
            try
            {
                // This route is v3, unlike the v1 routes of the other methods; both boolean flags
                // are passed through as given.
                SyncOmniUserResponseResult response = await PostAsJSon<SyncOmniUserResponseResult, SyncOmniUserRequest>("v3/OmniUsers/create-omni-user", request, token, false, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// True only when OMNIClientId is set and the service answers with a non-null response
        /// whose Result is true; a missing setting, a null body or a thrown exception all give
        /// false.
        /// </summary>
        public async Task<bool> UserHasAccessToShipsureApp(CancellationToken token)
        {
            var result = false;
            try
            {
                if (ConfigurationManager.AppSettings["OMNIClientId"] != null)
                {
                    var clientId = ConfigurationManager.AppSettings["OMNIClientId"];
                    var uri = $"v1/OmniUsers/checkapplication-accessbyuser?clientId={clientId}";
                    UserHasAccessResponse data = await Get<UserHasAccessResponse>(token, uri);
                    // The null check comes first, so a null response yields false rather than
                    // throwing.
                    result = data!=null && data.Result;
                    return result;
                }
                return result;
            }
            catch (Exception e)
            {
                LoggerService.ErrorWithoutAlert(e.Message, e);
                return result;
            }
        }
        /// <summary>
        /// Yields data.data only when the response is non-null, success is set and the list is
        /// non-null; every other outcome, a missing OMNIClientId included, returns an empty list
        /// and never null.
        /// </summary>
        public async Task<List<string>> GetApplicationIdsByUserId(CancellationToken token)
        {
            var result = new List<string>();
            try
            {
                if (ConfigurationManager.AppSettings["OMNIClientId"] != null)
                {
                    var clientId = ConfigurationManager.AppSettings["OMNIClientId"];
                    // Here the client id is a path segment, whereas UserHasAccessToShipsureApp
                    // sends it as a query parameter.
                    var uri = $"v1/get-applicationIdlistbyUser/{clientId}";
                    var data = await Get<UserHasAccessApplicationIdsResponse>(token, uri);
                    result = (data!=null && data.success && data.data!=null)? data.data : new List<string>();
                    return result;
                }
                return result;
            }
            catch (Exception e)
            {
                // result still holds the initial empty list if Get throws, so the caller gets an
                // empty list after the error is logged.
                LoggerService.ErrorWithoutAlert(e.Message, e);
                return result;
            }
        }
    }
}
