namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The order accrual detail returned by ChangeAccruals.
    /// </summary>
    public class OrderAccrualDetail
    {
    }
}
