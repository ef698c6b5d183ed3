namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary entitypo supplier returned by GetSummaryEntityPoSupplier.
    /// </summary>
    public class SummaryEntityPOSupplier
    {
    }
}
