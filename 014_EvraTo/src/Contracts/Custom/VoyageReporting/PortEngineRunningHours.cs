/*
 * Carries one running hour row for a part, with previous, daily and total hours, ids, a date range
 * and sort and read-only settings.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEngineRunningHours
    {
        public string PartName { get; set; }
        /// <summary>
        /// Total, PreviousHours and Daily are separate decimal? values; each is set on its own and
        /// this class derives none of them.
        /// </summary>
        public decimal? Total { get; set; }
        public string RobTypeId { get; set; }
        public decimal? PreviousHours { get; set; }
        public decimal? Daily { get; set; }
        public string PrhId { get; set; }
        public string PowerOutput { get; set; }
        public string PsfId { get; set; }
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public int SortIndex { get; set; }
        public DateTime? Date { get; set; }
        public bool IsReadOnly { get; set; }
        public string LookupCode { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? Todate { get; set; }
    }
}
