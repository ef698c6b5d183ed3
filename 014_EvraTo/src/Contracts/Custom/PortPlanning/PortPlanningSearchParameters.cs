/*
 * Holds the overview search settings that PortPlanningSearchTemplate stores under a name: menu
 * type, identifier, vessel, the vessel tree selection as both objects and text, a date range,
 * template countries, a high port alert filter and alert priorities.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanning  - API Request contract class for search parameter
    /// </summary>
    public class PortPlanningSearchParameters
    {
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        public string VesselId { get; set; }
        public List<UserMenuItem> VesselTreeObject { get; set; }
        public string VesselTreeText { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public List<CountryList> TemplateCountryObject { get; set; }
        public bool? HasHighPortAlerts { get; set; }

        public List<string> AlertPriority { get; set; }
    }
}
