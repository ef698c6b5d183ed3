namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order invoice delivery detail returned by GetOrderInvoiceDeliveryDetail.
    /// </summary>
    public class OrderInvoiceDeliveryDetail
    {
    }
}
