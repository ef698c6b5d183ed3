/*
 * Channel lookup by a tag list and an operator string; the token has no explicit JSON name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VChat;

public class VChatChannelItemRequest
{
	[JsonProperty("tags")]
	public List<VChatChannelTags> tags { get; set; }

	[JsonProperty("operator")]
	public string Operator { get; set; }

	public string OmniToken { get; set; }
}
