/*
 * One channel in a lookup reply, with its ids, creator, optional creation time, latest message and
 * an unread-messages flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.VChat;

public class VChatChannelItemResponse
{
	public string channelId { get; set; }

	public string channelName { get; set; }

	public string taskId { get; set; }

	public DateTime? createdDateTime { get; set; }

	public string createdBy { get; set; }

	public VChatChannelMessage latestMessage { get; set; }

	public bool hasUnreadMessages { get; set; }
}
