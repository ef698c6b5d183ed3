/*
 * Describes one accounting company's chart header, base currency and vessel name, with a
 * line-search flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class MultiCoyAssetDepreciationRequest
    {
        public string AccountingCompanyId { get; set; }
        public string ChartHeaderId { get; set; }
        public string BaseCurrency { get; set; }
        public string VesselName { get; set; }
        public bool IsSearchLineCoyId { get; set; }
    }
}
