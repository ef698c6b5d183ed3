namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// The order invoice comparator detail returned by GetComparatorDetails.
    /// </summary>
    public class OrderInvoiceComparatorDetail
    {
    }
}
