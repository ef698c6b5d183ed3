/*
 * Request for a crew member's next assignment, keyed by crew id and service record id. It has two
 * flags that are false unless sent.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewNextAssignmentRequest
    {
        public string CrewId { get; set; }
        public string ServiceRecordId { get; set; }
        public bool IsIncludeActiveService { get; set; }
        public bool IsFetchCancelledFutureRecords { get; set; }
    }
}
