using System;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// The payload of the chat page's unread-count, read-status and latest-message events.
    /// </summary>
    public class VChatUnreadCountEvent
    {
        public int countOfUnreadChannel { get; set; }
        public string channelId { get; set; }
        public string channelName { get; set; }
        public string taskId { get; set; }
        public DateTime? createdDateTime { get; set; }
        public string createdBy { get; set; }
        public VChatChannelMessage latestMessage { get; set; }
        public bool hasUnreadMessages { get; set; }
    }
}
