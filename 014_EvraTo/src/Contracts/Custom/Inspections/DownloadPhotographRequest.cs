namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// DownloadPhotographRequest
    /// </summary>
    public class DownloadPhotographRequest
    {
        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }
        
        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }
        
        /// <summary>
        /// Gets or sets the VisId.
        /// </summary>
        public string VisId { get; set; }
    }
}
