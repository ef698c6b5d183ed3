/*
 * Describes one fleet and vessel entry for the Gantt view: fleet, vessel id, name and flag, a menu
 * item type and a nullable forward-planning flag.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewGanttViewFleetVesselDetail
    {
        public string FleetId { get; set; }
        public string FleetDescription { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselFlag { get; set; }
        /// <summary>
        /// StringEnumConverter writes UserMenuItemType as its name text rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public UserMenuItemType UserMenuItemType { get; set; }

        public bool? IsVesForwardPlanningApplicable { get; set; }
    }
}
