/*
 * Carries the search text, short code, company and quick-search flag for a fixed asset project
 * lookup.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetProjectLookupSearchRequest
    {
        public string SearchText { get; set; }
        public string ShortCode { get; set; }
        public bool IsQuickSearch { get; set; }
        public string CoyId { get; set; }
    }
}
