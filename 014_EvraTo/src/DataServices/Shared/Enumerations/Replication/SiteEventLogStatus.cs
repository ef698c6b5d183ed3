/*
 * Two send states for site event logs, with keys "1" and "3" against the integers 0 and 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum SiteEventLogStatus
    {
        [EnumValueData(Name = "Unsent", KeyValue = "1")]
        Unsent,

        [EnumValueData(Name = "Sent", KeyValue = "3")]
        Sent,
    }
}
