using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.ChatV
{
    /// <summary>
    /// The chat box to open for a V.Chat channel, as a crew record sends it under the
    /// "OpenChatBox" token.
    /// </summary>
    public class ChatBoxViewModel : BaseViewModel
    {
        public int ChannelId { get; set; }

        public string Title { get; set; }
    }
}
