namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The payment run detail returned by GetPaidInvoicesByPayeePaged.
    /// </summary>
    public class PaymentRunDetail
    {
    }
}
