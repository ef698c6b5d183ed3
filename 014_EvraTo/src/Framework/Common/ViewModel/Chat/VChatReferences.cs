namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VChatReferences
    {
        public string CreateNewConversation { get; set; }
        public string ViewAllChats { get; set; }
        public string MaximiseVChatList { get; set; }
    }
}
