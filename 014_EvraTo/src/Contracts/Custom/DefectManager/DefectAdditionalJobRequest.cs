/*
 * Holds the filters for an additional-job lookup: vessel, system area and job type identifiers, a
 * job name and a full-text search flag.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectAdditionalJobRequest
    {
        public string VesselId { get; set; }
        public string TopSystemAreaId { get; set; }
        public string PgrId { get; set; }
        public string PtrId { get; set; }
        public string JobTypeId { get; set; }
        public bool IsFullTextSearch { get; set; }
        public string JobName { get; set; }
    }
}
