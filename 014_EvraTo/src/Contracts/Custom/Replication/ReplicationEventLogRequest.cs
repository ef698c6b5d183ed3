/*
 * Event log rule criteria: optional rule id, description, functionality and log type text, and
 * nullable ActionRequired and IsActive flags.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationEventLogRequest
    {
        public int? EventLogRuleId { get; set; }
        public string Description { get; set; }
        public string Functionality { get; set; }
        public string LogType { get; set; }
        public bool? ActionRequired { get; set; }
        public bool? IsActive { get; set; }
    }
}
