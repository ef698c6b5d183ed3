/*
 * Sends a user login log record to the v1/loginlog route of the service named by the
 * VSSSecurityAPI app setting, using an OMNI access token as a bearer header. The token is fetched
 * fresh through GetOMNIAccessTokenAsync when the user is logged in; otherwise the security
 * service's current token is used. Rather than the base class's own client, each call builds its
 * own HttpClient with GZip decompression and hands it to an inherited PostAsJSon overload. Every
 * failure, and a missing token, comes back as null.
 */
using System;
using System.Net.Http;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VSSSecurityAPIOMNI : NodeJsAPIServiceOMNIAndVesselJWT, IVSSSecurityAPIOMNI
    {
        public VSSSecurityAPIOMNI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
            ConfigurationManager.AppSettings["VSSSecurityAPI"], requiresToken: true)
        {
        }

        public VSSSecurityAPIOMNI()
        {
        }

        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveUserLoginLogDetailsAsync(UserLoginLogDetail request, CancellationToken token)
        {
            // When the user is not logged in and there is no current token, the ?. operator leaves
            // omniToken null.
            string omniToken;
            if (SecurityService.IsLoggedIn)
                omniToken = await this.SecurityService.GetOMNIAccessTokenAsync();
            else
                omniToken = SecurityService.GetCurrentOMNIAccessToken()?.Token;

            // Without a token no request is sent, and the same null used for failures is returned.
            if (!string.IsNullOrWhiteSpace(omniToken))
            {
                try
                {
                    // GZip decompression lets this client read gzip-compressed response bodies
                    // transparently.
                    HttpClient client = new HttpClient(new HttpClientHandler()
                    {
                        AutomaticDecompression = System.Net.DecompressionMethods.GZip
                    });
                    // The base address is read from configuration again here, independently of the
                    // value given to the base constructor.
                    client.BaseAddress = new Uri(ConfigurationManager.AppSettings["VSSSecurityAPI"]);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    if (!string.IsNullOrEmpty(omniToken))
                    {
                        client.DefaultRequestHeaders.Authorization =
                            new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", omniToken);
                    }

                    // Cancellation is applied through WithWaitCancellation and not passed to
                    // PostAsJSon; any exception from either is turned into null by the catch
                    // below.
                    var response = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, UserLoginLogDetail>(client, "v1/loginlog", request, true).WithWaitCancellation(token);
                    return response;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return null;
        }
    }
}
