/*
 * Per accounting company counts across seven states: draft, AwaitAppro, approved, sent, open,
 * ready for processing and partially delivered. Each count is an int that starts at zero, so a
 * missing state reads the same as an empty one.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesQuoteOrderStatusCountResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public int DraftCount { get; set; }
        public int AwaitApproCount { get; set; }
        public int ApprovedCount { get; set; }
        public int SentCount { get; set; }
        public int OpenCount { get; set; }
        public int ReadyProcessingCount { get; set; }
        public int PartiallyDeliveredCount { get; set; }
    }
}
