/*
 * Offers three retry-limit choices keyed 1 to 3. Both is declared first, so its integer is 0 while
 * its key is 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ConflictRetryExceed
    {
        [EnumValueData(Name = "Both", KeyValue = "1")]
        Both,

        [EnumValueData(Name = "Yes", KeyValue = "2")]
        Yes,

        [EnumValueData(Name = "No", KeyValue = "3")]
        No,
    }
}
