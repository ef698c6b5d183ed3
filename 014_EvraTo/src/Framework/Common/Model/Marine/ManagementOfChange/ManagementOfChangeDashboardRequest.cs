using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// ManagementOfChangeDashboardRequest
    /// </summary>
    public class ManagementOfChangeDashboardRequest
    {
        /// <summary>
        /// Gets or sets the type of the menu.
        /// </summary>
        /// <value>The type of the menu.</value>
        public string MenuType { get; set; }
        /// <summary>
        /// Gets or sets the fleet identifier.
        /// </summary>
        /// <value>The fleet identifier.</value>
        public string FleetId { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is show expired permit.
        /// </summary>
        /// <value><c>true</c> if this instance is show expired permit; otherwise, <c>false</c>.</value>
        public bool IsShowExpiredPermit { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is show open escalation.
        /// </summary>
        /// <value><c>true</c> if this instance is show open escalation; otherwise, <c>false</c>.</value>
        public bool IsShowOpenEscalation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is show approved escalation.
        /// </summary>
        /// <value><c>true</c> if this instance is show approved escalation; otherwise, <c>false</c>.</value>
        public bool IsShowApprovedEscalation { get; set; }
        /// <summary>
        /// Gets or sets the vessel ratings.
        /// </summary>
        /// <value>The vessel ratings.</value>
        public List<string> VesselRatings { get; set; }
    }
}
