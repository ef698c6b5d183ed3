/*
 * Dashboard counts, giving an open, a closed and a new figure for each of accidents, incidents,
 * near misses and observations, plus a label. Every count is nullable, so null means no figure was
 * supplied, not zero.
 */
namespace EvraTo.Contracts.Custom
{
    public class IncidentDashboardSummary
    {
        public int? AccidentOpen { get; set; }
        public int? AccidentClosed { get; set; }
        public int? IncidentClosed { get; set; }
        public int? IncidentOpen { get; set; }
        public int? NearMissClosed { get; set; }
        public int? NearMissOpen { get; set; }
        public int? ObservationClosed { get; set; }
        public int? ObservationOpen { get; set; }
        public int? AccidentNew { get; set; }
        public int? IncidentNew { get; set; }
        public int? NearMissNew { get; set; }
        public int? ObservationNew { get; set; }
        /// <summary>
        /// Mobile observations have only a new count, with no open or closed counterpart.
        /// </summary>
        public int? MobileObservationNew { get; set; }
        public string Label { get; set; }
    }
}
