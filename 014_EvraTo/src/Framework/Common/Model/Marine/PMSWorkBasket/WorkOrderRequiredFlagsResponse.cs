/*
 * Holds seven independent boolean flags and an ApproverRank string that nothing ties to
 * ApproverRequired. Each flag is false unless set, so a false flag cannot be told apart from one
 * never assigned.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class WorkOrderRequiredFlagsResponse
    {
        public bool IsJsaRequired { get; set; }
        public bool IsJsaPermitRequired { get; set; }
        public bool HSEAssessmentRequired { get; set; }
        public bool ApproverRequired { set; get; }
        public bool OfficeApprovalRequired { set; get; }
        public bool ToolsAndJigsRequired { set; get; }
        public bool CertificationAndTrainingRequired { set; get; }
        public string ApproverRank { set; get; }
    }
}
