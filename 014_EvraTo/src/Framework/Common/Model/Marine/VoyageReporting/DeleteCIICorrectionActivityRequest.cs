namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Delete CIICorrectionActivity request object.
    /// </summary>
    public class DeleteCIICorrectionActivityRequest
    {
        /// <summary>
        /// Gets or sets FcdId.
        /// </summary>
        public string FcdId { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets FcaId.
        /// </summary>
        public string FcaId { get; set; }
    }
}
