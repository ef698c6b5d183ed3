/*
 * Pairs a vessel and a defect category, by id and name, with an integer Count.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectCategory
    {
        public string VesselId { get; set; }
        public string CategoryId { get; set; }
        public string Category { get; set; }
        public int Count { get; set; }
    }
}
