/*
 * Filters line-ups by port, vessel and line-up id lists, an airport id and an optional date range.
 * IsHistorical is bool?, so null differs from false. IsFetchMissingArrivalAndDeparture is a
 * separate switch.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewLineupRequest
    {
        #region Public Properties

        public bool? IsHistorical { get; set; }
        public List<string> PortIds { get; set; }
        public List<string> VesselIds { get; set; }
        public List<string> LineupIds { get; set; }
        public string AirportId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsFetchMissingArrivalAndDeparture { get; set; }

        #endregion
    }
}
