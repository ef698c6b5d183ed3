using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RENTEVIAAuditLogEventType
    {
        /// <summary>
        /// Keys 00001 to 00003 are shared with other enums here, such as RENTEVIAStatus, so they only
        /// have meaning within this type.
        /// </summary>
        [EnumValueData(Name = "Record Created", KeyValue = "GLAS00000001")]
        RecordCreated = 0,

        [EnumValueData(Name = "Record Updated", KeyValue = "GLAS00000002")]
        RecordUpdated = 1,

        [EnumValueData(Name = "Record Deleted", KeyValue = "GLAS00000003")]
        RecordDeleted = 2,
    }
}
