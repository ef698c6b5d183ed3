/*
 * Carries a defect's vessel and DwoId, its critical, dry-dock and add-edit flags, and its current
 * reschedule count for a rules lookup.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectRescheduleRulesRequest
    {
        public string VesselId { get; set; }
        public string DwoId { get; set; }
        public bool IsCritical { get; set; }
        public bool IsPlannedForDryDock { get; set; }
        public int RescheduleCount { get; set; }
        public bool IsAddEditDefect { get; set; }
    }
}
