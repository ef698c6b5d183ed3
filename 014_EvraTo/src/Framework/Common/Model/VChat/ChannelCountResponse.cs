/*
 * Request with optional task and channel tag arrays, and a reply holding a single integer count.
 */
namespace EvraTo.Framework.Common.Model.VChat
{
    public class ChannelCountRequest
    {
        public KeyValueRequest[]? taskTags { get; set; }

        public KeyValueRequest[]? channelTags { get; set; }
    }

    public class ChannelCountResponse
    {
        public int Count { get; set; }
    }
}
