namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The vessel engine specification returned by GetVesselEngineDetail.
    /// </summary>
    public class VesselEngineSpecification
    {
    }
}
