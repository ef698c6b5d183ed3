namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    /// <summary>
    /// Members have no explicit numbers, so each takes its position from zero: ReportCreated is 0
    /// and VLinkRuleRemoved is 32. Inserting or reordering members shifts every later number and
    /// breaks any stored integer, while the keys run one above the position, so key GLAS00000001
    /// pairs with value 0. Append new events at the end with the next key in sequence. The same
    /// keys appear in other audit enums with different names, so a key alone does not identify the
    /// event without knowing which enum it came from. The trailing comma after the last member is
    /// allowed by C# and changes nothing.
    /// </summary>
    public enum HazoccAuditLogEventType : int
    {
        /// <summary>
        /// enum member <c>Report Created</c> attribute <c>GLAS00000001</c>.
        /// </summary>
        [EnumValueData(Name = "Report Created", KeyValue = "GLAS00000001")]
        ReportCreated,

        /// <summary>
        /// enum member <c>Report Reopened</c> attribute <c>GLAS00000002</c>.
        /// </summary>
        [EnumValueData(Name = "Report Reopened", KeyValue = "GLAS00000002")]
        ReportReopened,

        /// <summary>
        /// enum member <c>Report Complete</c> attribute <c>GLAS00000003</c>.
        /// </summary>
        [EnumValueData(Name = "Report Complete", KeyValue = "GLAS00000003")]
        ReportComplete,

        /// <summary>
        /// enum member <c>Report Closed</c> attribute <c>GLAS00000004</c>.
        /// </summary>
        [EnumValueData(Name = "Report Closed", KeyValue = "GLAS00000004")]
        ReportClosed,

        /// <summary>
        /// enum member <c>Report Deleted</c> attribute <c>GLAS00000005</c>.
        /// </summary>
        [EnumValueData(Name = "Report Deleted", KeyValue = "GLAS00000005")]
        ReportDeleted,

        /// <summary>
        /// enum member <c>Report Restored</c> attribute <c>GLAS00000006</c>.
        /// </summary>
        [EnumValueData(Name = "Report Restored", KeyValue = "GLAS00000006")]
        ReportRestored,

        /// <summary>
        /// enum member <c>Report Updated</c> attribute <c>GLAS00000007</c>.
        /// </summary>
        [EnumValueData(Name = "Report Updated", KeyValue = "GLAS00000007")]
        ReportUpdated,

        /// <summary>
        /// enum member <c>Attachment Added</c> attribute <c>GLAS00000008</c>.
        /// </summary>
        [EnumValueData(Name = "Attachment Added", KeyValue = "GLAS00000008")]
        AttachmentAdded,

        /// <summary>
        /// enum member <c>Attachment Deleted</c> attribute <c>GLAS00000009</c>.
        /// </summary>
        [EnumValueData(Name = "Attachment Deleted", KeyValue = "GLAS00000009")]
        AttachmentDeleted,

        /// <summary>
        /// enum member <c>Attachment Updated</c> attribute <c>GLAS00000010</c>.
        /// </summary>
        [EnumValueData(Name = "Attachment Updated", KeyValue = "GLAS00000010")]
        AttachmentUpdated,

        /// <summary>
        /// enum member <c>Attachment Link Added</c> attribute <c>GLAS00000011</c>.
        /// </summary>
        [EnumValueData(Name = "Attachment Link Added", KeyValue = "GLAS00000011")]
        AttachmentLinkAdded,

        /// <summary>
        /// enum member <c>Action Added</c> attribute <c>GLAS00000012</c>.
        /// </summary>
        [EnumValueData(Name = "Action Added", KeyValue = "GLAS00000012")]
        ActionAdded,

        /// <summary>
        /// enum member <c>Action Updated</c> attribute <c>GLAS00000013</c>.
        /// </summary>
        [EnumValueData(Name = "Action Updated", KeyValue = "GLAS00000013")]
        ActionUpdated,

        /// <summary>
        /// enum member <c>Action Closed</c> attribute <c>GLAS00000014</c>.
        /// </summary>
        [EnumValueData(Name = "Action Closed", KeyValue = "GLAS00000014")]
        ActionClosed,

        /// <summary>
        /// enum member <c>Action Deleted</c> attribute <c>GLAS00000015</c>.
        /// </summary>
        [EnumValueData(Name = "Action Deleted", KeyValue = "GLAS00000015")]
        ActionDeleted,

        /// <summary>
        /// enum member <c>Notification Added</c> attribute <c>GLAS00000016</c>.
        /// </summary>
        [EnumValueData(Name = "Notification Added", KeyValue = "GLAS00000016")]
        NotificationAdded,

        /// <summary>
        /// enum member <c>Notification Updated</c> attribute <c>GLAS00000017</c>.
        /// </summary>
        [EnumValueData(Name = "Notification Updated", KeyValue = "GLAS00000017")]
        NotificationUpdated,


        /// <summary>
        /// enum member <c>Notification Deleted</c> attribute <c>GLAS00000018</c>.
        /// </summary>
        [EnumValueData(Name = "Notification Deleted", KeyValue = "GLAS00000018")]
        NotificationDeleted,

        /// <summary>
        /// enum member <c>Witness Statement Added</c> attribute <c>GLAS00000019</c>.
        /// </summary>
        [EnumValueData(Name = "Witness Statement Added", KeyValue = "GLAS00000019")]
        WitnessStatementAdded,

        /// <summary>
        /// enum member <c>Witness Statement Updated</c> attribute <c>GLAS00000020</c>.
        /// </summary>
        [EnumValueData(Name = "Witness Statement Updated", KeyValue = "GLAS00000020")]
        WitnessStatementUpdated,

        /// <summary>
        /// enum member <c>Witness Statement Deleted</c> attribute <c>GLAS00000021</c>.
        /// </summary>
        [EnumValueData(Name = "Witness Statement Deleted", KeyValue = "GLAS00000021")]
        WitnessStatementDeleted,

        /// <summary>
        /// enum member <c>Injured Party Statement Added</c> attribute <c>GLAS00000022</c>.
        /// </summary>
        [EnumValueData(Name = "Injured Party Statement Added", KeyValue = "GLAS00000022")]
        InjuredPartyStatementAdded,

        /// <summary>
        /// enum member <c>Injured Party Statement Updated</c> attribute <c>GLAS00000023</c>.
        /// </summary>
        [EnumValueData(Name = "Injured Party Statement Updated", KeyValue = "GLAS00000023")]
        InjuredPartyStatementUpdated,

        /// <summary>
        /// enum member <c>Injured Party Statement Deleted</c> attribute <c>GLAS00000024</c>.
        /// </summary>
        [EnumValueData(Name = "Injured Party Statement Deleted", KeyValue = "GLAS00000024")]
        InjuredPartyStatementDeleted,

        /// <summary>
        /// enum member <c>Personal Details Updated</c> attribute <c>GLAS00000025</c>.
        /// </summary>
        [EnumValueData(Name = "Personal Details Updated", KeyValue = "GLAS00000025")]
        PersonalDetailsUpdated,

        /// <summary>
        /// enum member <c>Treatment Details Updated</c> attribute <c>GLAS00000026</c>.
        /// </summary>
        [EnumValueData(Name = "Treatment Details Updated", KeyValue = "GLAS00000026")]
        TreatmentDetailsUpdated,

        /// <summary>
        /// enum member <c>Doctor's Report Details Updated</c> attribute <c>GLAS00000027</c>.
        /// </summary>
        [EnumValueData(Name = "Doctor's Report Details Updated", KeyValue = "GLAS00000027")]
        DoctorReportDetailsUpdated,

        /// <summary>
        /// enum member <c>Linked</c> attribute <c>GLAS00000028</c>.
        /// </summary>
        [EnumValueData(Name = "Linked", KeyValue = "GLAS00000028")]
        Linked,

        /// <summary>
        /// enum member <c>Unlinked</c> attribute <c>GLAS00000029</c>.
        /// </summary>
        [EnumValueData(Name = "Unlinked", KeyValue = "GLAS00000029")]
        Unlinked,

        /// <summary>
        /// enum member <c>Report Linked</c> attribute <c>GLAS00000030</c>.
        /// </summary>
        [EnumValueData(Name = "Report Linked", KeyValue = "GLAS00000030")]
        ReportLinked,

        /// <summary>
        /// enum member <c>Report Unlinked</c> attribute <c>GLAS00000031</c>.
        /// </summary>
        [EnumValueData(Name = "Report Unlinked", KeyValue = "GLAS00000031")]
        ReportUnlinked,

        /// <summary>
        /// enum member <c>VLink Rule Added</c> attribute <c>GLAS00000032</c>.
        /// </summary>
        [EnumValueData(Name = "VLink Rule Added", KeyValue = "GLAS00000032")]
        VLinkRuleAdded,

        /// <summary>
        /// enum member <c>VLink Rule Removed</c> attribute <c>GLAS00000033</c>.
        /// </summary>
        [EnumValueData(Name = "VLink Rule Removed", KeyValue = "GLAS00000033")]
        VLinkRuleRemoved,
    }
}
