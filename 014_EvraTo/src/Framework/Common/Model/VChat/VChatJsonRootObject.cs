namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// A message posted by the chat page: MessageType is the key of a VChatChannelEventType.
    /// </summary>
    public class VChatJsonRootObject
    {
        public string MessageType { get; set; }
        public VChatUnreadCountEvent Response { get; set; }
    }
}
