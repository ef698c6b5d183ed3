/*
 * Filters the port planning overview by menu type, identifier and vessel, a date range, countries
 * and ports, whether alerts were added, and alert priorities.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanning  - API Request contract class for Overveiw Search
    /// </summary>
    public class PortPlanningOverviewRequest
    {
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        public string VesselId { get; set; }

        /// <summary>
        /// FromDate and ToDate are not nullable, so a value that is never set arrives as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public List<string> CountryId { get; set; }

        public List<string> PortId { get; set; }
        
        public bool? AlertAdded { get; set; }

        public List<string> AlertPriority { get; set; }
    }
}
