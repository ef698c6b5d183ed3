namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetVoyCode.
    /// </summary>
    public class VoyCodeRequest
    {
        /// <summary>
        /// Gets or sets VoyId.
        /// </summary>
        public string voyId { get; set; }
    }
}
