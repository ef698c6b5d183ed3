namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The voucher summary returned by GetVoucherSummaryListPaged.
    /// </summary>
    public class VoucherSummary
    {
    }
}
