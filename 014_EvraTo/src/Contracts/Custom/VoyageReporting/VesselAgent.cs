namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The vessel agent returned by GetVesselAgentsByPositionList.
    /// </summary>
    public class VesselAgent
    {
    }
}
