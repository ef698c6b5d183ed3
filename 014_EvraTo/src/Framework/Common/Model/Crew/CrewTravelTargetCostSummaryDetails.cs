/*
 * Holds one row of a travel target cost summary: the crew member's names, id, number and rank, the
 * lineup and vessel, booking status, route, arrival and departure dates, and target and actual
 * cost with a currency id.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelTargetCostSummaryDetails
    {
        public string CrewLastName { get; set; }

        public string CrewForeName { get; set; }

        public string CrewId { get; set; }

        public string CrewPcn { get; set; }

        public string CrewRank { get; set; }

        public string LineupName { get; set; }

        public string LineupId { get; set; }

        public string BookingStatus { get; set; }

        public string TravelFrom { get; set; }

        public string TravelTo { get; set; }

        /// <summary>
        /// Both dates are nullable, so a row can lack either one.
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        public DateTime? DepartureDate { get; set; }

        /// <summary>
        /// TargetCost and ActualCost are both nullable decimals, so either may be missing. A single
        /// CurrencyId sits alongside them.
        /// </summary>
        public decimal? TargetCost { get; set; }

        public decimal? ActualCost { get; set; }

        public string VesselName { get; set; }

        public string VesselId { get; set; }

        public string CurrencyId { get; set; }
    }
}
