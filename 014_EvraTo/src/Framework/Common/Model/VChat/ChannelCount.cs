/*
 * Newtonsoft JSON shapes for counting channels by tag. The request sends channel and task tag
 * pairs, and the reply wraps a list of per-tag entries under "result".
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VChat;

public class ChannelCountByTagsRequest
{
    [JsonProperty("channelTags")]
    public KeyValueChannelTags[] ChannelTags { get; set; }

    [JsonProperty("taskTags")]
    public KeyValueChannelTags[] TaskTags { get; set; }
}

public class ChannelCountByTagsResponse
{
    /// <summary>
    /// Nullable, so a count missing from the JSON stays null rather than zero.
    /// </summary>
    [JsonProperty("channelCount")]
    public int? ChannelCount { get; set; }

    [JsonProperty("taskIds")]
    public List<int>? TaskIds { get; set; }

    [JsonProperty("tag")]
    public KeyValueTagRequest? Tag { get; set; }
}

public class ChannelCountByTagsResponseResult
{
    [JsonProperty("result")]
    public List<ChannelCountByTagsResponse> Result { get; set; }
}
