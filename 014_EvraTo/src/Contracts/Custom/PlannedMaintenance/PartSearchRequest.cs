namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The part search request sent with GetPartsByVesselComponent.
    /// </summary>
    public class PartSearchRequest
    {
    }
}
