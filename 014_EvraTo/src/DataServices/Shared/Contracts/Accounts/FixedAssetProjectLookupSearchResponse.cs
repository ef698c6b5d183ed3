/*
 * Returns one fixed asset project found by a lookup: its short code, description, project id and
 * company.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetProjectLookupSearchResponse
    {
        public string ShortCode { get; set; }
        public string Description { get; set; }
        public string FapId { get; set; }
        public string CoyId { get; set; }
    }
}
