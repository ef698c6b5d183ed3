namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    /// <summary>
    /// Not paged, unlike VesselVoiRatingDetailRequest. It carries vessel, module and source
    /// identifiers together as separate strings, with no format check on any of them.
    /// </summary>
    public class VoiRatingDetailRequest
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the unique identifier of the VLK module
        /// </summary>
        public string VlkModuleId { get; set; }

        /// <summary>
        /// Represents the unique identifier of the source
        /// </summary>
        public string SourceId { get; set; }
    }
}
