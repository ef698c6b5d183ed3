/*
 * Represents one system area of a vessel, with its parent group's id, name and short code, and an
 * integer Count.
 */
namespace EvraTo.Contracts.Custom.DefectManager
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
