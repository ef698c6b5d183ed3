/*
 * Names six audit-log event kinds, each with a display Name and a GLAS KeyValue running from
 * 00000001 to 00000006 in declaration order. DocumentCategoryType uses the same six key strings
 * for different members, so a key alone does not identify its enum; the reader has to know which
 * type it came from.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum EntityPurchInventotyAuditLogEventType
    {
        [EnumValueData(Name = "Spare Created", KeyValue = "GLAS00000001")]
        SpareCreated,
        [EnumValueData(Name = "Spare Updated", KeyValue = "GLAS00000002")]
        SpareUpdated,
        [EnumValueData(Name = "Spare Deleted", KeyValue = "GLAS00000003")]
        SpareDeleted,
        [EnumValueData(Name = "Spare Retrieved", KeyValue = "GLAS00000004")]
        SpareRetrieved,
        [EnumValueData(Name = "Issue In", KeyValue = "GLAS00000005")]
        IssueIn,
        [EnumValueData(Name = "Issue Out", KeyValue = "GLAS00000006")]
        IssueOut,
    }
}
