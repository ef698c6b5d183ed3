/*
 * Lists sales order statuses, each with a display Name and a GLAS KeyValue. Draft is int value 0,
 * so it is the default value of the type.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum EntitySalesOrderStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "GLAS00000051")]
        Draft,
        [EnumValueData(Name = "Awaiting Approval", KeyValue = "GLAS00000052")]
        AwaitingApproval,
        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000053")]
        Approved,
        [EnumValueData(Name = "Sent", KeyValue = "GLAS00000054")]
        Sent,
        [EnumValueData(Name = "Won", KeyValue = "GLAS00000055")]
        Won,
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000056")]
        Closed,
        [EnumValueData(Name = "Open", KeyValue = "GLAS00000057")]
        Open,
        /// <summary>
        /// The keys are not contiguous. They run from 51 to 57, jump to 63 here, and reach 77 and
        /// 79 further down, while the int values go from 0 to 12 without gaps; Rejected, for
        /// example, is 7 with key GLAS00000063.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000063")]
        Rejected,
        [EnumValueData(Name = "Ready for Processing", KeyValue = "GLAS00000064")]
        ReadyForProcessing,
        [EnumValueData(Name = "Delivered", KeyValue = "GLAS00000065")]
        Delivered,
        [EnumValueData(Name = "Invoiced", KeyValue = "GLAS00000066")]
        Invoiced,
        [EnumValueData(Name = "Partially Delivered", KeyValue = "GLAS00000077")]
        PartiallyDelivered,
        [EnumValueData(Name = "Canceled", KeyValue = "GLAS00000079")]
        Canceled,
    }

}
