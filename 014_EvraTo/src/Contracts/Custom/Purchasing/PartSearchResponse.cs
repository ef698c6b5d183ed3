namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The part search response returned by GetPartsByVesselComponent.
    /// </summary>
    public class PartSearchResponse
    {
    }
}
