namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Model responsible for holding vessel state details
    /// </summary>
    public class VesselStateDetailsResponse
    {
        /// <summary>
        /// Gets or sets the vessel state identifier.
        /// </summary>
        /// <value>The vessel state identifier.</value>
        public string VesselStateId { get; set; }
        /// <summary>
        /// Gets or sets the vessel state code.
        /// </summary>
        /// <value>The vessel state code.</value>
        public string VesselStateCode { get; set; }
        /// <summary>
        /// Gets or sets the name of the vessel state.
        /// </summary>
        /// <value>The name of the vessel state.</value>
        public string VesselStateName { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel state active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is vessel state active; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselStateActive { get; set; }
    }
}
