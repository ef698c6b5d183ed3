/*
 * Events in a JSA job's life, from creation to a completed toolbox talk, each given an explicit
 * value from 0 to 11 with a KeyValue code and a display Name. The same code strings appear in
 * other enums here, such as GLAS00000001 for MainEngine in LogBookTabStructure. A KeyValue
 * therefore identifies a member only together with its enum type.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JSAAuditEventType
    {
        [EnumValueData(KeyValue = "GLAS00000001", Name = "Job Created")]
        JobCreated = 0,

        [EnumValueData(KeyValue = "GLAS00000002", Name = "Job Updated")]
        JobUpdated = 1,

        [EnumValueData(KeyValue = "GLAS00000003", Name = "Job Cancelled")]
        JobCancelled = 2,

        [EnumValueData(KeyValue = "GLAS00000004", Name = "Job Rejected")]
        JobRejected = 3,

        [EnumValueData(KeyValue = "GLAS00000005", Name = "Job Status Updated")]
        JobStatusUpdated = 4,

        [EnumValueData(KeyValue = "GLAS00000006", Name = "Job Deleted")]
        JobDeleted = 5,

        [EnumValueData(KeyValue = "GLAS00000007", Name = "Office Comments Updated")]
        OfficeCommentsUpdated = 6,

        [EnumValueData(KeyValue = "GLAS00000008", Name = "Attachment Added")]
        AttachmentAdded = 7,

        [EnumValueData(KeyValue = "GLAS00000009", Name = "Attachment Link Added")]
        AttachmentLinkAdded = 8,

        [EnumValueData(KeyValue = "GLAS00000010", Name = "Attachment Updated")]
        AttachmentUpdated = 9,

        /// <summary>
        /// The Name reverses the member's word order ("Acknowledged Risk Assessment"), so a match
        /// by Name must use that exact text.
        /// </summary>
        [EnumValueData(KeyValue = "GLAS00000011", Name = "Acknowledged Risk Assessment")]
        RiskAssessmentAcknowledged = 10,

        [EnumValueData(KeyValue = "GLAS00000012", Name = "Toolbox talk completed")]
        ToolboxTalkCompleted = 11

    }
}
