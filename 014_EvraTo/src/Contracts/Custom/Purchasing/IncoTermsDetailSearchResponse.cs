/*
 * Code, name and description strings for one incoterm search result.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class IncoTermsDetailSearchResponse
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
