namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class IncoTermsDetailSearchResponse
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
