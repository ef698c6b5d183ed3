/*
 * One activity entry for a vessel: the vessel's id and name, a date, the activity type, the
 * activity id and free-text details.
 */
using System;
using EvraTo.Contracts.Enums.Activities;

namespace EvraTo.Contracts.Custom.Activities
{
    public class ActivitySummary
    {
        public string VesselId { get; set; }
        public DateTime Date { get; set; }
        public ActivityType ActivityType { get; set; }
        public string Id { get; set; }
        public string Details { get; set; }
        public string VesselName { get; set; }
    }
}
