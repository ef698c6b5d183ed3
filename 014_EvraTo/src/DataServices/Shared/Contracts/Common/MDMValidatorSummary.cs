namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMValidatorSummary
    {
        public string CompanyVettingStatus { get; set; }
        public string ExistingCompanyTypes { get; set; }
        public string Categories { get; set; }
        public bool IsAnyTitleFailed { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string CategoryList { get; set; }
        public string CmpId { get; set; }
        public string VixId { get; set; }
        public string VettingRequestId { get; set; }
        public string CategoryName { get; set; }
        public string CompanyName { get; set; }
    }
}
