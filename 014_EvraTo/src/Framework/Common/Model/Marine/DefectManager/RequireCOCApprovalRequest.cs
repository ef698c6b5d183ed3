/*
 * Names a defect by DwoId and vessel id, with comment text, for a COC approval call.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class RequireCOCApprovalRequest
    {
        public string DwoId { get; set; }
        public string VesselId { get; set; }
        public string Comments { get; set; }
    }
}
