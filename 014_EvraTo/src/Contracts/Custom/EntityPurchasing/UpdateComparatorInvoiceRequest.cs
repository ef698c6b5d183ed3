namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// The update comparator invoice request sent with SaveDisputedComparatorInvoice.
    /// </summary>
    public class UpdateComparatorInvoiceRequest
    {
    }
}
