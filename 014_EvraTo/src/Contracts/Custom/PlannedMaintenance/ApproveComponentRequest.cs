/*
 * Carries a component identifier with a request status string and a free-text comment.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ApproveComponentRequest
    {
        public string ComponentId { get; set; }

        public string RequestStatus { get; set; }

        public string Comment { get; set; }
    }
}
