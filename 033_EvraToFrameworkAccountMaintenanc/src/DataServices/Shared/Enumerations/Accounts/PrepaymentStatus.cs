namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The prepayment status the entity prepayment report is run for; its number is the report's
    /// status parameter.
    /// </summary>
    public enum PrepaymentStatus
    {
        InvoicesWithOpenPrePayment = 1,

        OpenAndClosedPayments = 2,

        NotOpenedOrClosed = 3
    }
}
