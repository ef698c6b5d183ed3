using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Common.Module.ViewModel.ChatV
{
    /// <summary>
    /// The chat box to open for a V.Chat channel, as a crew record sends it under the
    /// "OpenChatBox" token: a V.Chat navigation parameter for the shell's header, which opens
    /// V.Chat at its conversation list.
    /// </summary>
    public class ChatBoxViewModel : VChatNavigationParameter
    {
        public ChatBoxViewModel()
        {
            VChatURL = EvraTo.Framework.Crew.Constant.VChatConversationListURLAppendString;
        }

        public int ChannelId { get; set; }

        public string Title { get; set; }
    }
}
