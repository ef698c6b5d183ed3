namespace EvraTo.Contracts.Custom
{
    public class IncidentDashboardSummary
    {
        public int AccidentOpen { get; set; }
        public int AccidentClosed { get; set; }
        public int IncidentClosed { get; set; }
        public int IncidentOpen { get; set; }
        public int NearMissClosed { get; set; }
        public int NearMissOpen { get; set; }
        public string ObservationClosed { get; set; }
        public string ObservationOpen { get; set; }
    }
}
