/*
 * Summarises one defect work order: id, defect name, nullable estimated completion date, rank
 * description and PgrId.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectWorkOrder
    {
        public string DwoId { get; set; }
        public string DefectName { get; set; }
        public System.DateTime? EstimatedCompletionDate { get; set; }
        public string RankDescription { get; set; }
        public string PgrId { get; set; }
    }
}
