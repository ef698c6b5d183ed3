/*
 * Filter for a fleet overview: a vessel, an optional date range and a count of recent months.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewOnboardFleetOverviewRequest
    {
        /// <summary>
        /// XmlIgnore keeps UserMenuItem and TransactionMonth out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        public UserMenuItem UserMenuItem { get; set; }
        [XmlIgnore]
        public DateTime? TransactionMonth { get; set; }
        public string VesselId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// LastNumberOfMonths is a non-nullable int, so it is 0 when not set.
        /// </summary>
        public int LastNumberOfMonths { get; set; }
    }
}
