namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Response object for GetVoyCode.
    /// </summary>
    public class VoyCodeResponse
    {
        /// <summary>
        /// Gets or sets Disable.
        /// </summary>
        public bool? disable { get; set; }
    }
}
