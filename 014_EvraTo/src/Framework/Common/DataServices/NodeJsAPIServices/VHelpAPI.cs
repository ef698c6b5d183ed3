/*
 * Reads, maps and updates help URLs on the service addressed by the VHelpAPI app setting.
 * GetHelpURL and GetDefaultHelpURL return a VHelpResponse through the inherited PostAsJSon or Get,
 * while MapHelpURL and UpdateHelpURL return the service's bool reply. Each method catches every
 * exception and falls back to null or false, so a false from the two write calls means either a
 * false reply or a failed call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VHelp;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VHelpAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVHelpAPI
    {
        public VHelpAPI(
            ILoggerService loggerService,
            ISecurityService securityService) :
            base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["VHelpAPI"], true)
        {
        }
        public VHelpAPI()
        {

        }

        public async Task<VHelpResponse> GetHelpURL(VHelpRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v2/vhelp/get";
                // The request object is sent as a JSON POST body, with the same two false flags
                // that the other calls in these NodeJs API classes pass to the base helper.
                var response = await this.PostAsJSon<VHelpResponse, VHelpRequest>(uri, request, token, false, false);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes no input besides token; the fixed route alone picks the default URL.
        /// </summary>
        public async Task<VHelpResponse> GetDefaultHelpURL(CancellationToken token)
        {
            try
            {
                var uri = "v2/vhelp/getdefaulthelpurl";
                var response = await this.Get<VHelpResponse>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// False covers both a service reply of false and any caught exception, so false alone does
        /// not say which happened.
        /// </summary>
        public async Task<bool> MapHelpURL(VHelpRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v2/vhelp/maphelpurl";
                var response = await this.PostAsJSon<bool, VHelpRequest>(uri, request, token, false, false);
                return response;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the separate VHelpUpdateRequest type, unlike MapHelpURL, which reuses
        /// VHelpRequest; failures likewise collapse to false.
        /// </summary>
        public async Task<bool> UpdateHelpURL(VHelpUpdateRequest request, CancellationToken token)
        {
            try
            {
                var uri = "v2/vhelp/update";
                var response = await this.PostAsJSon<bool, VHelpUpdateRequest>(uri, request, token, false, false);
                return response;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
