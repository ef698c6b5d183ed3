/*
 * Defines the audit event kinds for environment records and attachments. Each member is tagged
 * through EnumValueData with a display Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// No member sets a value, so the integers come from declaration order. RecordCreated is 0 and
    /// AttachmentLinkDeleted is 7, and inserting a member shifts every member after it. The keys
    /// GLAS00000001 to GLAS00000008 follow that same order.
    /// </summary>
    public enum EnvironmentAuditEventType
    {
        [EnumValueData(Name = "Record Created", KeyValue = "GLAS00000001")]
        RecordCreated,

        [EnumValueData(Name = "Record Updated", KeyValue = "GLAS00000002")]
        RecordUpdated,

        [EnumValueData(Name = "Record Deleted", KeyValue = "GLAS00000003")]
        RecordDeleted,

        [EnumValueData(Name = "Record Status Updated", KeyValue = "GLAS00000004")]
        RecordStatusUpdated,

        [EnumValueData(Name = "Attachment Added",KeyValue = "GLAS00000005")]
        AttachmentAdded,

        [EnumValueData(Name = "Attachment Link Added",KeyValue = "GLAS00000006")]
        AttachmentLinkAdded,

        [EnumValueData(Name = "Attachment Deleted",KeyValue = "GLAS00000007")]
        AttachmentDeleted,

        [EnumValueData(Name = "Attachment Link Deleted",KeyValue = "GLAS00000008")]
        AttachmentLinkDeleted,
    }
}
