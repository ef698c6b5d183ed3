using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{   
    /// <summary>
    ///  The VChat Button Type
    /// </summary>
    public enum VChatButtonType
    {
        /// <summary>
        /// Create Chat
        /// </summary>
        [EnumValueData(Name = "Create Chat", KeyValue = "Create Chat")]
        CreateChat,

        /// <summary>
        /// View All Chats
        /// </summary>
        [EnumValueData(Name = "View All Chats", KeyValue = "View All Chats")]
        ViewAllChats,
        [EnumValueData(Name = "New Chat", KeyValue = "NewChat")]
        NewChat
    }
}
