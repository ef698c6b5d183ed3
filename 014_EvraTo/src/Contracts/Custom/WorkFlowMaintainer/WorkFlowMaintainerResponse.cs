/*
 * Minimal workflow identity: an ID and a name.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowMaintainerResponse
    {
        public string WorkFlowId { get; set; }
        public string WorkFlowName { get; set; }
    }
}
