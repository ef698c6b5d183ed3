/*
 * Three accrual print choices tagged with Name and KeyValue. By declaration order
 * PONotReceivedSeparate is 0 and the default, Summary is 1 and POReceivedSeparate is 2.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Accrual Print Type.
    /// </summary>
    public enum AccrualPrintType
    {
        [EnumValueData(Name = "PO Not Received Separate", KeyValue = "PONotReceivedSeparate")]
        PONotReceivedSeparate,

        [EnumValueData(Name = "Summary", KeyValue = "Summary")]
        Summary,

        [EnumValueData(Name = "PO Received Separate", KeyValue = "POReceivedSeparate")]
        POReceivedSeparate
    }
}
