/*
 * Returns one line-up record. It holds vessel, port, agent, position and airport ids, a
 * description, and optional arrival and departure dates. It also carries the updater's id and
 * name, an optional update time and an IsHistorical flag.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewLineupDetailsResponse
    {
        #region Public Properties

        public string LineupId { get; set; }
        public string VesselId { get; set; }
        public string PortId { get; set; }
        public string AgentId { get; set; }
        public string PositionId { get; set; }
        public string LineupDescription { get; set; }
        public string LineupUpdatedById { get; set; }
        public DateTime? LineupUpdatedOn { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string LineupUpdatedBy { get; set; }
        public bool IsHistorical { get; set; }
        public string AirportId { get; set; }     

        #endregion
    }
}
