/*
 * Carries the string inputs ChartHeaderId, ParentId and SearchText of a chart detail account
 * request.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ChartDetailAccountRequest
    {
        public string ChartHeaderId { get; set; }
        
        public string ParentId { get; set; }

        public string SearchText { get; set; }
    }
}
