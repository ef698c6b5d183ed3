/*
 * Request carrying a DwoId, a vessel id and comment text.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class RequireCOCApprovalRequest
    {
        public string DwoId { get; set; }
        public string VesselId { get; set; }
        public string Comments { get; set; }
    }
}
