/*
 * Lookup pair of an approval type id and its description.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PlanningApprovalTypeLookup
    {
        public string ApprovalTypeId { get; set; }
        public string ApprovalTypeDescription { get; set; }
    }
}
