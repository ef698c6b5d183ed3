/*
 * Tag filter entry; exactMatch is false unless set.
 */
namespace EvraTo.Framework.Common.Model.VChat;

public class VChatChannelTags
{
	public string key { get; set; }

	public string value { get; set; }
	public bool exactMatch { get; set; }
}
