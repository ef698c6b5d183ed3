namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The save invoice response returned by SaveComparatorInvoice.
    /// </summary>
    public class SaveInvoiceResponse
    {
    }
}
