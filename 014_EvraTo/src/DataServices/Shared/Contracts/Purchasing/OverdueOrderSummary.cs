namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The overdue orders summary a purchasing summary item shows (wrapped by the overdue order summary view model).
    /// </summary>
    public class OverdueOrderSummary
    {
    }
}
