namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order accrual detail returned by ChangeAccruals.
    /// </summary>
    public class OrderAccrualDetail
    {
    }
}
