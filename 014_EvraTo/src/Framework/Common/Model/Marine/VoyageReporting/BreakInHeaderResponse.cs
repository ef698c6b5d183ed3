/*
 * Flat header row for a break, holding several identifier strings, a reason and type, the start,
 * end and noon-report dates, and the voyage number.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class BreakInHeaderResponse
    {
        public string VesId { get; set; }

        public string SpbId { get; set; }

        public string SpaId { get; set; }

        public string PosId { get; set; }

        public string BreakReason { get; set; }

        public string BreakType { get; set; }

        /// <summary>
        /// The three dates are nullable, so an open break can have StartDate set while EndDate
        /// stays null.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? NoonReportDate { get; set; }

        public string VoyageNo { get; set; }

        /// <summary>
        /// Held as text rather than a number or TimeSpan, so any arithmetic on the delay must parse
        /// it first.
        /// </summary>
        public string DelayDuration { get; set; }

        public string Impact { get; set; }

        public string PlaId { get; set; }
    }
}
