namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The save invoice request sent with SaveComparatorInvoice.
    /// </summary>
    public class SaveInvoiceRequest
    {
    }
}
