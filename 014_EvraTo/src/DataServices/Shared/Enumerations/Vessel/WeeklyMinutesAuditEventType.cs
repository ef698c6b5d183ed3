/*
 * Lists the audit events recorded for weekly minutes: created, updated and status updated. Each
 * has a display name and key, with implicit values from zero to two.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum WeeklyMinutesAuditEventType
    {
        [EnumValueData(Name = "Record Created", KeyValue = "GLAS00000001")]
        RecordCreated,
        [EnumValueData(Name = "Record Updated", KeyValue = "GLAS00000002")]
        RecordUpdated,
        [EnumValueData(Name = "Status Updated", KeyValue = "GLAS00000003")]
        StatusUpdated,
    }
}
