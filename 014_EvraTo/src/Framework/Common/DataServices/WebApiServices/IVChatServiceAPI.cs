/*
 * Declares the cancellable chat service calls: chat counts per channel, channels with their tags,
 * chat counts grouped by tags, and a channel item list. Each call takes one request object and a
 * token. The first three return result wrappers, and the last returns a plain list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.VChat;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IVChatServiceAPI
    {
        Task<VChatResponseResult> GetChatCounts(ChannelCountRequest request, System.Threading.CancellationToken token);
        Task<ChannelWithTagsResponseResult> GetChannelsWithTags(ChannelsWithTagsRequest request, System.Threading.CancellationToken token);
        Task<ChannelCountByTagsResponseResult> GetChatCountByTags(ChannelCountByTagsRequest request, System.Threading.CancellationToken token);
        Task<List<VChatChannelItemResponse>> GetShipsureChannels(VChatChannelItemRequest request, System.Threading.CancellationToken token);
    }
}
