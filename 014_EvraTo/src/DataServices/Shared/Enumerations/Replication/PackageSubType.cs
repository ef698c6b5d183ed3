/*
 * Lists package sub-types: data, status and document packages, then Create, Append and Dispose.
 * Each has a one-word Name and a numeric KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum PackageSubType
    {
        /// <summary>
        /// Names differ from member names, for example DataPackage shows as Data, so lookups by
        /// Name must use the short form.
        /// </summary>
        [EnumValueData(Name = "Data", KeyValue = "1")]
        DataPackage,

        [EnumValueData(Name = "Status", KeyValue = "2")]
        StatusPackage,

        [EnumValueData(Name = "Document", KeyValue = "3")]
        DocumentPackage,
        [EnumValueData(Name = "Create", KeyValue = "3")]
        Create,
        [EnumValueData(Name = "Append", KeyValue = "4")]
        Append,
        [EnumValueData(Name = "Dispose", KeyValue = "5")]
        Dispose
    }
}
