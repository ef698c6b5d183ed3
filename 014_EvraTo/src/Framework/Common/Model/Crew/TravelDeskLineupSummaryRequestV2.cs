using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Carries both a VesselIds list and a single VesselId, and this class does not reconcile them.
    /// IsHistorical is nullable, so unset differs from false, while
    /// IsFetchMissingArrivalAndDeparture is a plain bool and is always sent.
    /// </summary>
    public class TravelDeskLineupSummaryRequestV2
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is historical.
        /// </summary>
        /// <value><c>true</c> if this instance is historical; otherwise, <c>false</c>.</value>
        public bool? IsHistorical { get; set; }
        /// <summary>
        /// Gets or sets the port ids.
        /// </summary>
        /// <value>The port ids.</value>
        public List<string> PortIds { get; set; }
        /// <summary>
        /// Gets or sets the vessel ids.
        /// </summary>
        /// <value>The vessel ids.</value>
        public List<string> VesselIds { get; set; }
        /// <summary>
        /// Gets or sets the vessel id.
        /// </summary>
        /// <value>The vessel id.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the airport id.
        /// </summary>
        /// <value>The airport id.</value>
        public string AirportId { get; set; }
        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>From date.</value>
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>To date.</value>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is fetch missing arrival and departure.
        /// </summary>
        /// <value><c>true</c> if this instance is fetch missing arrival and departure; otherwise, <c>false</c>.</value>
        public bool IsFetchMissingArrivalAndDeparture { get; set; }
        /// <summary>
        /// Gets or sets the pos ids.
        /// </summary>
        /// <value>The pos ids.</value>
        public List<string> PosIds { get; set; }
        /// <summary>
        /// Gets or sets the travel cluster ids.
        /// </summary>
        /// <value>The travel cluster ids.</value>
        public List<string> TravelClusterIds { get; set; }
    }
}
