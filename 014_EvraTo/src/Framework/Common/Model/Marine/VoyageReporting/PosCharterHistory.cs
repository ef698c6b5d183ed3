using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents historical data of a charter including updated dates, comments,
    /// average speed, cargo boil-off rates, fuel consumption details, and user information.
    /// </summary>
    public class PosCharterHistory
    {
        public string ChtId { get; set; }
        public decimal? HchAvgSpeed { get; set; }
        public decimal? HchCargoBoilOff { get; set; }
        public string? HchComment { get; set; }
        /// <summary>
        /// HchDeleted is a plain bool, so deleted entries can remain in the history and read false
        /// when unset.
        /// </summary>
        public bool HchDeleted { get; set; }
        /// <summary>
        /// The per-grade fuel values are nullable, so a grade may be absent rather than zero.
        /// </summary>
        public decimal? HchDo { get; set; }
        public decimal? HchFo { get; set; }
        public decimal? HchGo { get; set; }
        public string HchId { get; set; }
        public decimal? HchLng { get; set; }
        public decimal? HchLsfo { get; set; }
        public DateTime? HchOrderUpdatedDate { get; set; }
        public DateTime? HchOrderUpdatedToDate { get; set; }
        public decimal? HchRpm { get; set; }
        public string?        PlkId { get; set; }
        public string?        UserDisplayName { get; set; }
        /// <summary>
        /// The nested consumption list is nullable and may be null rather than empty.
        /// </summary>
        public List<CharterConsumptionHistory>? FuelConsumptionDetails { get; set; }
    }
}
