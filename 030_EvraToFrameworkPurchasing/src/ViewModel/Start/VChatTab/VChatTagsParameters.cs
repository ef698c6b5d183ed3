namespace EvraTo.Framework.Purchasing.ViewModel.Start.VChatTab
{
    /// <summary>
    /// The tags that tie an order's chats to it: its vessel, accounting company and order number.
    /// </summary>
    public class VChatTagsParameters
    {
        public string VESSEL { get; set; }

        public string CoyId { get; set; }

        public string ORDER { get; set; }
    }
}
