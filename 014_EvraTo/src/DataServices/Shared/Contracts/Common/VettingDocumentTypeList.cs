namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingDocumentTypeList
    {
        public string IssueDateRequired { get; set; }
        public string ExpiredDateRequired { get; set; }
        public string Description { get; set; }
    }
}
