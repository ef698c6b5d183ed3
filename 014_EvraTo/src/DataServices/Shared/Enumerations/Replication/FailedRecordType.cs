/*
 * Marks whether a failed record came from an insertion or an update, keyed 1 and 2.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum FailedRecordType
    {
        [EnumValueData(Name = "Insertion", KeyValue = "1")]
        Insertion,

        [EnumValueData(Name = "Updation", KeyValue = "2")]
        Updation,
    }
}
