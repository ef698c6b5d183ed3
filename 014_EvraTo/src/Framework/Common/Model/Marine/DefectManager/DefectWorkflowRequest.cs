/*
 * Identifies one defect for a workflow call by vessel id and DwoId.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectWorkflowRequest
    {
        public string VesselId { get; set; }
        public string DwoId { get; set; }
    }
}
