/*
 * Tracks a failed record through request, pending, processed and ignored stages, keyed 1 to 9 with
 * integers 0 to 8, so each key is its integer plus one.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication 
{
    public enum FailedRecordStatus
    {
        [EnumValueData(Name = "Request Pending", KeyValue = "1")]
        RequestPending,

        [EnumValueData(Name = "Request Sent", KeyValue = "2")]
        RequestSent,

        [EnumValueData(Name = "Pending", KeyValue = "3")]
        Pending,

        [EnumValueData(Name = "Auto Processed", KeyValue = "4")]
        AutoProcessed,

        [EnumValueData(Name = "Processed", KeyValue = "5")]
        Processed,

        [EnumValueData(Name = "Ignored", KeyValue = "6")]
        Ignored,

        /// <summary>
        /// The last three members repeat AutoProcessed, Processed and Ignored with an Office
        /// prefix. Their Names drop the spaces the earlier Names use, for example
        /// OfficeAutoProcessed versus Auto Processed.
        /// </summary>
        [EnumValueData(Name = "OfficeAutoProcessed", KeyValue = "7")]
        OfficeAutoProcessed,

        [EnumValueData(Name = "OfficeProcessed", KeyValue = "8")]
        OfficeProcessed,

        [EnumValueData(Name = "OfficeIgnored", KeyValue = "9")]
        OfficeIgnored
    }
}
