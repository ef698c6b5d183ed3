using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// A request object used by service RequestVesselResponsibilityUserDetails.
    /// </summary>
    public class VesselResponsibilityUserDetailsRequest
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the responsible type identifier.
        /// </summary>
        /// <value>The responsible type identifier.</value>
        public string ResponsibleTypeId { get; set; }
        /// <summary>
        /// Gets or sets the responsible type id's.
        /// </summary>
        /// <value>The responsible type id's.</value>
        public List<string> ResponsibleTypeIds { get; set; }
        /// <summary>
        /// Gets or sets the service start date.
        /// </summary>
        /// <value>The service start date.</value>
        public DateTime? ServiceStartDate { get; set; }
    }
}
