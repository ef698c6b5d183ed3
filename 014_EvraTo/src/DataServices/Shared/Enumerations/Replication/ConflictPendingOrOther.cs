/*
 * Splits conflicts into Pending and Others, keyed 1 and 2, while their enum integers are 0 and 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ConflictPendingOrOther
    {
        [EnumValueData(Name = "Pending", KeyValue = "1")]
        Pending,

        [EnumValueData(Name = "Others", KeyValue = "2")]
        Others,
    }
}
