/*
 * Channel id, title and a flag for new messages present.
 */
namespace EvraTo.Framework.Common.Model.VChat;
public class VChatMessagesResponse
{
	public int? ChannelId { get; set; }
	public string VChatTitle { get; set; }
	public bool IsNewMessagePresent { get; set; }
}
