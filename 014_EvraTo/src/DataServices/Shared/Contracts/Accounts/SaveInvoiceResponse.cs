namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The save invoice response returned by SaveComparatorInvoice.
    /// </summary>
    public class SaveInvoiceResponse
    {
    }
}
