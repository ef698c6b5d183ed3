/*
 * Defines two vessel audit log sources, each tagged with a Name and a KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Members have no explicit values, so C# numbers them by position: NonTradingPeriod is 0 and
    /// ManagementAttachment is 1. Swapping the two lines swaps their integers.
    /// </summary>
    public enum VesselAuditLogSource
    {
        [EnumValueDataAttribute(Name = "Non Trading Period", KeyValue = "GLAS00000131")]
        NonTradingPeriod,

        [EnumValueDataAttribute(Name = "Management Attachment", KeyValue = "GLAS00000131")]
        ManagementAttachment
    }
}
