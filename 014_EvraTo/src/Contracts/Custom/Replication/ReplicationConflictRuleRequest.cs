/*
 * Carries a conflict rule id with an optional table id, a description and a nullable active flag.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationConflictRuleRequest
    {
        public int ConflictRuleId { get; set; }
        public int? TableId { get; set; }
        public string Description { get; set; }
        public bool? IsActive { get; set; }
    }
}
