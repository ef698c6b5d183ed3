/*
 * Asks for the chart detail accounts under one parent in a chart header, optionally including
 * inactive ones.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartDetailRequest
    {
        public string ChartHeaderId { get; set; }
        public string ParentAccountId { get; set; }
        public bool FetchInactive { get; set; }
    }
}
