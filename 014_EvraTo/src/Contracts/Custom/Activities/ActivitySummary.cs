using System;

namespace EvraTo.Contracts.Custom.Activities
{
    public class ActivitySummary
    {
        public string VesselId { get; set; }
        public DateTime? Date { get; set; }
        public string ActivityType { get; set; }
    }
}
