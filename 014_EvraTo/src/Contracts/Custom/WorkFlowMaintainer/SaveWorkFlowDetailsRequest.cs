/*
 * Wraps workflow details to save, with a flag asking for a refetch afterwards.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class SaveWorkFlowDetailsRequest
    {
        public WorkFlowDetails WorkFlowDetails { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
