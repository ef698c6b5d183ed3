namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The vessel memo summary returned by GetVesselMemoSummary.
    /// </summary>
    public class VesselMemoSummary
    {
    }
}
