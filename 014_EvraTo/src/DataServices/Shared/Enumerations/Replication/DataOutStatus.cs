/*
 * Tracks outgoing data through three stages, keyed 1 to 3 with integers 0 to 2. These are the same
 * keys and Names as the first three stages of DataInStatus.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
   public enum DataOutStatus
    {
        [EnumValueData(Name = "Processing Pending", KeyValue = "1")]
        ProcessingPending,

        [EnumValueData(Name = "Processing", KeyValue = "2")]
        Processing,

        [EnumValueData(Name = "Processed", KeyValue = "3")]
        Processed,
    }
}
