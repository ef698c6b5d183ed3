/*
 * Wraps an HTTP service whose base address comes from the VSSSecurityAPI app setting. It offers
 * user, role and email lookups: each builds a fixed v1 relative route, posts the request object as
 * JSON through the inherited PostAsJSon and hands back the deserialized list. Those lookups turn
 * any exception into null, so callers must treat null as a failed call and not as an empty result.
 * GetOmniUser makes no HTTP call of its own; it reads the subject of the OMNI access token
 * supplied by the injected security service.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VSSSecurityAPI : WebApiService, IVSSSecurityAPI
    {
        /// <summary>
        /// The base address is read from AppSettings on each construction; a missing key gives
        /// null, which is passed to WebApiService as is.
        /// </summary>
        public VSSSecurityAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService,
            ConfigurationManager.AppSettings["VSSSecurityAPI"], true)
        {
        }

        /// <summary>
        /// The parameterless constructor supplies no logger, security service or base address;
        /// whatever WebApiService's own default constructor sets is all this instance has.
        /// </summary>
        public VSSSecurityAPI()
        {
        }

        public async Task<List<UserDetailResponse>> GetUserDetails(UserDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"v1/get-user-details";
                // The relative route is resolved by the base helper, and the trailing false flag
                // is forwarded unchanged.
                var response = await PostAsJSon<List<UserDetailResponse>, UserDetailRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                // Every exception, cancellation through token included, ends here, so a failed
                // call and a server that answered null look the same to the caller.
                return null;
            }
        }

        /// <summary>
        /// Same shape as GetUserDetails, with the role route and request type; errors also collapse
        /// to null.
        /// </summary>
        public async Task<List<RoleDetailResponse>> GetRoleDetails(RoleDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"v1/get-role-details";
                var response = await PostAsJSon<List<RoleDetailResponse>, RoleDetailRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the JWT sub claim of the OMNI access token, or null when the token is blank,
        /// lacks a sub claim, or cannot be fetched or parsed; the token parameter is not used.
        /// </summary>
        public async Task<string> GetOmniUser(CancellationToken token)
        {
            string omniUserId = null;
         
            try
            {
                var omniToken = await SecurityService.GetOMNIAccessTokenAsync();

                if (!string.IsNullOrWhiteSpace(omniToken))
                {
                    var handler = new JwtSecurityTokenHandler();
                    // ReadJwtToken only decodes the token and does not validate its signature or
                    // lifetime, so the claim is taken as written in the payload.
                    var jwtToken = handler.ReadJwtToken(omniToken);

                    var contactIdClaim = jwtToken.Claims.FirstOrDefault(c => c.Type == "sub");
                    if (contactIdClaim != null)
                    {
                        return omniUserId = contactIdClaim.Value;
                    }
                }
                
            }
            catch (Exception)
            {
                // A malformed token makes ReadJwtToken throw; omniUserId is still null at that
                // point, so null is returned.
                return omniUserId;
            }
            
            return omniUserId;
        }

        /// <summary>
        /// Same pattern again for email details: route, post, return the list, or null on any
        /// exception.
        /// </summary>
        public async Task<List<UserEmailDetailResponse>> GetUserEmailDetails(UserEmailDetailRequest request, CancellationToken token)
        {
            try
            {
                var uri = $@"v1/get-user-email-details";
                var response = await PostAsJSon<List<UserEmailDetailResponse>, UserEmailDetailRequest>(uri, request, token, false);

                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
