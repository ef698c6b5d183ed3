/*
 * Filters unrecorded assets by account, voucher, text, GltId and supplier, with flags for excluded
 * assets and IsSearchLineCoyId.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class UnrecordedAssetsRequest
    {
        public bool IsFetchExcludedAsset { get; set; }
        public string AccountId { get; set; }
        public string VoucherId { get; set; }
        public string Text { get; set; }
        public string GltId { get; set; }
        public string Supplier { get; set; }
        public bool IsSearchLineCoyId { get; set; }
    }
}
