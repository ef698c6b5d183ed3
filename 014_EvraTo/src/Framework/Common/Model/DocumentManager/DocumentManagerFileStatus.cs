/*
 * Lists the states a document manager file can take, each tagged with a display name and a key.
 * The first three carry coded keys, Approved carries only a name, and from Active on each key
 * repeats its member name. Values are implicit from 0, so Draft is 0 and FileUploaded is 13;
 * inserting or reordering members shifts every later value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    [EnumValueDataAttribute()]
    public enum DocumentManagerFileStatus
    {
        [EnumValueDataAttribute(Name = "Draft", KeyValue = "GLAS00000511")]
        Draft,

        [EnumValueDataAttribute(Name = "Send For Review", KeyValue = "GLAS00000573")]
        SendForReview,

        [EnumValueDataAttribute(Name = "Published", KeyValue = "GLAS00000512")]
        Published,

        // Named by its description only: the office rows carry the status as this text.
        [EnumValueDataAttribute(Name = "Approved")]
        Approved,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        /// <summary>
        /// ACTIVE differs from Active only in letter case yet is a distinct member, 5 against 4;
        /// APPROVED, 6, likewise stands apart from Approved, 3.
        /// </summary>
        [EnumValueData(Name = "ACTIVE", KeyValue = "ACTIVE")]
        ACTIVE,

        [EnumValueData(Name = "APPROVED", KeyValue = "APPROVED")]
        APPROVED,

        [EnumValueData(Name = "Released", KeyValue = "Released")]
        Released,

        [EnumValueData(Name = "Obsolete", KeyValue = "Obsolete")]
        Obsolete,

        [EnumValueData(Name = "Unpublished_Publish_UnApproved", KeyValue = "Unpublished_Publish_UnApproved")]
        Unpublished_Publish_UnApproved,

        [EnumValueData(Name = "CurrentUploaded", KeyValue = "CurrentUploaded")]
        CurrentUploaded,

        [EnumValueData(Name = "PendingForPublish", KeyValue = "PendingForPublish")]
        PendingForPublish,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "FileUploaded", KeyValue = "FileUploaded")]
        FileUploaded
    }
}
