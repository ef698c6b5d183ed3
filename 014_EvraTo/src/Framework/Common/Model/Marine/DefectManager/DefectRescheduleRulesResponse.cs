/*
 * Returns the same vessel, critical, dry-dock and reschedule count fields as
 * DefectRescheduleRulesRequest, plus a NumberOfdays value, an IsCOC flag and a validation message
 * string.
 */
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectRescheduleRulesResponse
    {
        public string VesselId { get; set; }
        public bool IsCritical { get; set; }
        public bool IsPlannedForDryDock { get; set; }
        public int RescheduleCount { get; set; }
        public int NumberOfdays { get; set; }
        public bool IsCOC { get; set; }
        public string ValidationMessage { get; set; }
    }
}
