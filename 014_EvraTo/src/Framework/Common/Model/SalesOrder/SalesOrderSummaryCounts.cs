/*
 * Holds the counts of order lines, memos and attachments for one source id.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderSummaryCounts
    {
        public string SourceId { get; set; }
        public int OrderLineCount { get; set; }
        public int MemoCount { get; set; }
        public int AttachmentCount { get; set; }
    }
}
