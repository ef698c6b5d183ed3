namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Get TotalBreakInPassage Request.
    /// </summary>
    public class TotalBreakInPassageRequest
    {
        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets POSId.
        /// </summary>
        public string PosId { get; set; }
    }
}
