/*
 * Tracks an outgoing package through processing, transfer and confirmation, each stage keyed by a
 * numeric string.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum PackageOutStatus
    {
        /// <summary>
        /// Keys do not follow the integers. ProcessingPending is integer 0 with key 1, and
        /// PackageConfirmed, declared after PackageTransferred, has the smaller key 6 and integer
        /// 6.
        /// </summary>
        [EnumValueData(Name = "Processing Pending", KeyValue = "1")]
        ProcessingPending,

        [EnumValueData(Name = "Processing", KeyValue = "2")]
        Processing,

        [EnumValueData(Name = "Package Transfer Pending", KeyValue = "3")]
        PackageTransferPending,

        [EnumValueData(Name = "Processed But Data Not Applied", KeyValue = "4")]
        ProcessedButDataNotApplied,

        [EnumValueData(Name = "Processing Failed", KeyValue = "5")]
        ProcessingFailed,

        [EnumValueData(Name = "Package Transferred", KeyValue = "7")]
        PackageTransferred,

        [EnumValueData(Name = "Package Confirmed", KeyValue = "6")]        
        PackageConfirmed,
        [EnumValueData(Name = "Out Of Replication", KeyValue = "7")]
        OutOfReplication


    }
}
