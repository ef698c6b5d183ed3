/*
 * Dashboard tile of defect counts. All six are plain ints that default to 0, so an unfilled count
 * cannot be told apart from a real zero.
 */
namespace EvraTo.Contracts.Custom.VesselDashboard
{
    public class DefectManager
    {
        public int DueCount { get; set; }
        public int OverdueCount { get; set; }
        public int TechnicalOpenDefectCount { get; set; }
        public int TechnicalClosedDefectCount { get; set; }
        public int OffHireRequiredCount { get; set; }
        public int DefectWithOpenOrderCount { get; set; }
    }
}
