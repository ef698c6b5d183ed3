namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class Channel
    {
        public string GeneratedFileName { get; set; }
        public string MessageContent { get; set; }
        public string FriendlyFileName { get; set; }
        public string Identifier { get; set; }
    }
}
