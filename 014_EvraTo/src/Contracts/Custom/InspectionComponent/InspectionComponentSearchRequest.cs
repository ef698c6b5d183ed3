namespace EvraTo.Contracts.Custom.InspectionComponent
{
    /// <summary>
    /// Inspection Component Search Request
    /// </summary>
    public class InspectionComponentSearchRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Section Id
        /// </summary>
        public string SectionId { get; set; }
        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Is Critical
        /// </summary>
        public int IsCritical { get; set; }
        /// <summary>
        /// Component Class Code
        /// </summary>
        public string ClassCode { get; set; }
        /// <summary>
        /// Designer Id
        /// </summary>
        public string DesignerId { get; set; }
        /// <summary>
        /// MakerId
        /// </summary>
        public string MakerId { get; set; }
        /// <summary>
        /// Model Id
        /// </summary>
        public string ModelId { get; set; }
        /// <summary>
        /// Alternative Number
        /// </summary>
        public string AlternativeNumber { get; set; }
        /// <summary>
        /// Only With ClassCodes
        /// </summary>
        public int OnlyWithClassCode { get; set; }
        /// <summary>
        /// Search Across Vessel
        /// </summary>
        public bool SearchAcrossVessel { get; set; }
    }
}
