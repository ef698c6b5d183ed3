/*
 * Identifies a defect and its DrwId record on a vessel to reopen, along with the reopen comment
 * text.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class ReopenReportedDefectWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string DwoId { get; set; }
        public string DrwId { get; set; }
        public string ReopenComment { get; set; }
    }
}
