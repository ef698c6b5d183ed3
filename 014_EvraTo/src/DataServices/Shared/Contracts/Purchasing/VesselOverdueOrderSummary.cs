namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The overdue order summary of a buyer's vessels.
    /// </summary>
    public class VesselOverdueOrderSummary : OverdueOrderSummary
    {
    }
}
