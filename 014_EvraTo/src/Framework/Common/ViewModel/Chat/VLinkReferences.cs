namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VLinkReferences
    {
        public string CreateVLinkTicket { get; set; }
        public string ViewVLinkTickets { get; set; }
    }
}
