/*
 * Lists leave entry types, each with a display name and a key; values run implicitly from
 * AdditionalLeave 0 to CarryForward 9, so the order of members fixes their numbers.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    [EnumValueDataAttribute()]
    public enum PRLLeaveTypeMaster
    {
        [EnumValueDataAttribute(Name = "Additional Leave", KeyValue = "GLAS00000001")]
        AdditionalLeave,

        [EnumValueDataAttribute(Name = "Correction", KeyValue = "GLAS00000002")]
        Correction,

        [EnumValueDataAttribute(Name = "Liquidated Leave", KeyValue = "GLAS00000003")]
        LiquidatedLeave,

        [EnumValueDataAttribute(Name = "Opening Balance", KeyValue = "GLAS00000004")]
        OpeningBalance,

        [EnumValueDataAttribute(Name = "Service Record", KeyValue = "GLAS00000005")]
        ServiceRecord,
        /// <summary>
        /// From Onboard on, each key repeats the member name instead of a coded value, and
        /// CarryForward's display name has no space, unlike the coded entries above.
        /// </summary>
        [EnumValueDataAttribute(Name = "Onboard", KeyValue = "Onboard")]
        Onboard,
        [EnumValueDataAttribute(Name = "Credit", KeyValue = "Credit")]
        Credit,
        [EnumValueDataAttribute(Name = "Adjustment", KeyValue = "Adjustment")]
        Adjustment,
        [EnumValueDataAttribute(Name = "Debit", KeyValue = "Debit")]
        Debit,
        [EnumValueDataAttribute(Name = "CarryForward", KeyValue = "CarryForward")]
        CarryForward
    }
}
