/*
 * Carries a defect count for one system area on a vessel, along with the area's group and that
 * group's short code.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectSystemArea
    {
        public string VesselId { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemArea { get; set; }
        public string SystemAreaGroupId { get; set; }
        public string SystemAreaGroup { get; set; }
        public string SystemAreaGroupShortCode { get; set; }
        public int Count { get; set; }
    }
}
