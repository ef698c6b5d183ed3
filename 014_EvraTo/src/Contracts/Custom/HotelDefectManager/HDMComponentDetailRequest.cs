namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    /// <summary>
    /// HDM Component Detail Request
    /// </summary>
    public class HDMComponentDetailRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Cabin Name
        /// </summary>
        public string CabinName { get; set; }
        /// <summary>
        /// Cabin Id
        /// </summary>
        public string CabinId { get; set; }
        /// <summary>
        /// SectionId
        /// </summary>
        public string SectionId { get; set; }
    }
}
