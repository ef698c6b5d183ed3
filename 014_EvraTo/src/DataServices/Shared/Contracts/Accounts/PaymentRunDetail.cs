namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The payment run detail returned by GetPaidInvoicesByPayeePaged.
    /// </summary>
    public class PaymentRunDetail
    {
    }
}
