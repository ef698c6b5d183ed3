/*
 * Calls a chat service over HTTP to fetch channel counts, channels with their tags, counts grouped
 * by tags, and a list of channels for a request. The base address comes from the VChatServiceAPI
 * app setting. The class builds on NodeJsAPIServiceOMNIAndVesselJWT, whose PostAsJSon helper every
 * method calls with the same two trailing flags. Each endpoint path carries its own version
 * segment, v1, v2 or v3, so the version is chosen per call and not per service.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class VChatServiceAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVChatServiceAPI
    {
        #region Privates
        private readonly string _authenticationUrl;
        private static string _clientId;
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        private AccessToken _token;
        #endregion

        protected IViewModelService VMService => _vMService;

        /// <summary>
        /// The base address is read from the VChatServiceAPI app setting when the instance is built
        /// and passed on with the logger and security services.
        /// </summary>
        public VChatServiceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VChatServiceAPI"], true)
        { }

        /// <summary>
        /// Leaves the base class without the logger, the security services or the configured
        /// address.
        /// </summary>
        public VChatServiceAPI()
        {
        }
        public async Task<VChatResponseResult> GetChatCounts(ChannelCountRequest request, CancellationToken token)
        {
            try
            {
                // All four methods post their request as JSON and return the deserialized reply,
                // or null when anything throws, including cancellation through the token.
                var response =
                   await PostAsJSon<VChatResponseResult, ChannelCountRequest>("v2/channel-count", request, token, false, true);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<ChannelWithTagsResponseResult> GetChannelsWithTags(ChannelsWithTagsRequest request, CancellationToken token)
        {
            try
            {
                var response =
                   await PostAsJSon<ChannelWithTagsResponseResult, ChannelsWithTagsRequest>("v3/channels-with-tags", request, token, false, true);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<ChannelCountByTagsResponseResult> GetChatCountByTags(ChannelCountByTagsRequest request, CancellationToken token)
        {
            try
            {
                var response =
                   await PostAsJSon<ChannelCountByTagsResponseResult, ChannelCountByTagsRequest>("v2/channel-count-by-tags", request, token, false, true);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public async Task<List<VChatChannelItemResponse>> GetShipsureChannels(VChatChannelItemRequest request, CancellationToken token)
        {
            try
            {
                // Unlike the other three calls, this endpoint returns a bare list of channel items
                // rather than a result wrapper type.
                var response = await PostAsJSon<List<VChatChannelItemResponse>, VChatChannelItemRequest>("v1/get-shipsure-channels", request, token, false, true);
                return response;
            }
            catch (Exception e)
            {
                return null;
            }
        }



    }

}
