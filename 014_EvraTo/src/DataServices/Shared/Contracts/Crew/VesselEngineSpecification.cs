namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// The vessel engine specification returned by GetVesselEngineDetail.
    /// </summary>
    public class VesselEngineSpecification
    {
        public int? EnginePower { get; set; }
        public string EnginePowerUnit { get; set; }
        public string Maker { get; set; }
        public string EngineType { get; set; }
    }
}
