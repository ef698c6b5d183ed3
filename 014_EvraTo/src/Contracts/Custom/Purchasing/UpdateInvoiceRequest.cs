namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The update invoice request sent with UpdateInvoiceDetail.
    /// </summary>
    public class UpdateInvoiceRequest
    {
    }
}
