namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VChatVLinkURL
    {
        public VLinkReferences VLinkReferences { get; set; }
        public VChatReferences VChatReferences { get; set; }
    }
}
