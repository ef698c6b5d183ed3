namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// ValidVesselNameResponse
    /// </summary>
    public class ValidVesselNameResponse
    {
        /// <summary>
        /// Gets or Sets ValidVesselNames
        /// </summary>
        public string ValidVesselNames { get; set; }

        /// <summary>
        /// Gets or Sets IsValidVesselName
        /// </summary>
        public bool IsValidVesselName { get; set; }
    }
}
