using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// The events the chat page posts; the key is the MessageType of the posted message.
    /// </summary>
    public enum VChatChannelEventType
    {
        [EnumValueData(Name = "Unread Channel Count", KeyValue = "UnreadChannelCountEvent")]
        UnreadChannelCountEvent,
        [EnumValueData(Name = "Channel Read Status", KeyValue = "ChannelReadStatusEvent")]
        ChannelReadStatusEvent,
        [EnumValueData(Name = "Latest Message", KeyValue = "LatestMessageEvent")]
        LatestMessageEvent
    }
}
