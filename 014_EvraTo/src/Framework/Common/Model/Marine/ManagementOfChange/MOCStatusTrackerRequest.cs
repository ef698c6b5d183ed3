namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// MOCStatusTrackerRequest
    /// </summary>
    public class MOCStatusTrackerRequest
    {
        /// <summary>
        /// Gets or sets the mod identifier.
        /// </summary>
        /// <value>The mod identifier.</value>
        public string ModId { get; set; }
    }
}
