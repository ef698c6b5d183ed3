/*
 * Carries a job identifier with a request status string and a free-text comment.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ApproveJobRequest
    {
        public string JobId { get; set; }
        
        public string RequestStatus { get; set; }

        public string Comment { get; set; }
    }
}
