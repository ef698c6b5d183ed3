namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class BusinessTaskResponse
    {
        public string GeneratedFileName { get; set; }
        public string MessageContent { get; set; }
        public string Identifier { get; set; }
        public string AlertActionDetails { get; set; }
        public bool Success { get; set; }
        public string FriendlyFileName { get; set; }
    }
}
