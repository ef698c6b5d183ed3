/*
 * Tracks an export or import request through its stages, keyed 1, 2, 3 and then 5.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ExportImportRequestStatus
    {
        [EnumValueData(Name = "Processing Pending", KeyValue = "1")]
        ProcessingPending,

        [EnumValueData(Name = "Processing", KeyValue = "2")]
        Processing,

        [EnumValueData(Name = "Processed", KeyValue = "3")]
        Processed,

        /// <summary>
        /// ProcessingFailed uses key 5, the same key DataInStatus gives its failure stage, while
        /// its own integer is 3.
        /// </summary>
        [EnumValueData(Name = "Processing Failed", KeyValue = "5")]
        ProcessingFailed
    }
}
