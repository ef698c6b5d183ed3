/*
 * Tracks the processing stages of incoming data, each stage keyed by a numeric string.
 */
using EvraTo.DataServices.Shared.DataAttributes;


namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum DataInStatus
    {
        /// <summary>
        /// The KeyValue and the integer differ: ProcessingPending is integer 0 with key 1.
        /// </summary>
        [EnumValueData(Name = "Processing Pending", KeyValue = "1")]
        ProcessingPending,

        [EnumValueData(Name = "Processing", KeyValue = "2")]
        Processing,

        [EnumValueData(Name = "Processed", KeyValue = "3")]
        Processed,

        [EnumValueData(Name = "Processed But Data Not Applied", KeyValue = "4")]
        ProcessedButDataNotApplied,

        [EnumValueData(Name = "Processing Failed", KeyValue = "5")]
        ProcessingFailed,

        /// <summary>
        /// The key jumps from 5 to 8 here, so IgnoredDueToDuplicateLogs is integer 5 but key 8.
        /// </summary>
        [EnumValueData(Name = "Ignored Due To Duplicate Log", KeyValue = "8")]
        IgnoredDueToDuplicateLogs
    }
}
