namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The vessel underperformance speed details returned by GetUnderperformanceSpeedDetails.
    /// </summary>
    public class VesselUnderperformanceSpeedDetails
    {
        public string VesId { get; set; }
        public string VesselName { get; set; }
    }
}
