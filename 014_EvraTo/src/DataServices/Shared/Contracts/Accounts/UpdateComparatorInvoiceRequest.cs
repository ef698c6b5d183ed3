namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The update comparator invoice request sent with SaveDisputedComparatorInvoice.
    /// </summary>
    public class UpdateComparatorInvoiceRequest
    {
        public string DirId { get; set; }
        public string MemoTitle { get; set; }
        public string Reason { get; set; }
        public int SciId { get; set; }
    }
}
