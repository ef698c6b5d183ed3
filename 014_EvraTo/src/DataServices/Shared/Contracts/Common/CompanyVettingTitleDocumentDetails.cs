namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyVettingTitleDocumentDetails
    {
        public string DocumentId { get; set; }
        public string ThumnailId { get; set; }
        public string DocumentMetadataId { get; set; }
        public bool IsShowDeleteButton { get; set; }
        public bool CanUnlinkToSelfSupplied { get; set; }
    }
}
