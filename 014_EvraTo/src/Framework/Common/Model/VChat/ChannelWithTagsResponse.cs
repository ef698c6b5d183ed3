/*
 * Paged query of chat channels by tag, and its reply. The reply nests twice: an outer "result"
 * holds a page object, whose "paginationResponse" gives the total record count and whose "result"
 * lists channels, each with its last message and its tag labels.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VChat;

public class ChannelsWithTagsRequest
{
    [JsonProperty("tags")]
    public KeyValueChannelTags[] Tags { get; set; }

    /// <summary>
    /// Task tags use the lowercase key/value type, while channel tags use the type without JSON
    /// name attributes.
    /// </summary>
    [JsonProperty("taskTags")]
    public KeyValueTagRequest[] TaskTags { get; set; }

    [JsonProperty("pageNumber")]
    public int PageNumber { get; set; }

    [JsonProperty("pageSize")]
    public int PageSize { get; set; }
}

public class ChannelWithTagsResponsePaged
{
    [JsonProperty("paginationResponse")]
    public PaginationResponse PaginationResponse { get; set; }

    [JsonProperty("result")]
    public List<ChannelsWithTagsResponse> Result { get; set; }
}

public class ChannelWithTagsResponseResult
{
    [JsonProperty("result")]
    public ChannelWithTagsResponsePaged Result { get; set; }
}

public class ChannelsWithTagsResponse
{
    public int? ChannelId { get; set; }

    public MessageResponse LastMessages { get; set; }

    public List<KeyValueChannelTags> Labels { get; set; }
}

public class PaginationResponse
{
    [JsonProperty("totalRecords")]
    public int TotalRecords { get; set; }
}

public class MessageResponse
{
    public int MessageId { get; set; }

    public string Content { get; set; }

    public List<string> ReadBy { get; set; }
}
