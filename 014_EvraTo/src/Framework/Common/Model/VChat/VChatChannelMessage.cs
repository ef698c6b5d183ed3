/*
 * One chat message returned with a channel: ids, author id and name, content, category and
 * optional time.
 */
using System;

namespace EvraTo.Framework.Common.Model.VChat;

public class VChatChannelMessage
{
	public string messageId { get; set; }

	public DateTime? createdDateTime { get; set; }

	public string createdBy { get; set; }

	public string content { get; set; }

	public string createdByName { get; set; }

	public string category { get; set; }
}
