/*
 * Returns one chart header for listing: identifier, description, deleted flag, chart type code and
 * description. It also has two separate company-type strings, and nothing here keeps them equal.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartHeaderResponse
    {
        public string ChartHeaderId { get; set; }
        public string ChartHeaderDescription { get; set; }
        public bool ChartHeaderDeleted { get; set; }
        public string ChartTypeShortCode { get; set; }
        public string ChartTypeDescription { get; set; }
        public string ChartCoyType { get; set; }
        public string ChhCoyType { get; set; }
    }
}
