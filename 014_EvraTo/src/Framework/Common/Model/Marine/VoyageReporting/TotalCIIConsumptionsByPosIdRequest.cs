namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Get TotalCIIConsumptionsByPosId Request.
    /// </summary>
    public class TotalCIIConsumptionsByPosIdRequest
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
