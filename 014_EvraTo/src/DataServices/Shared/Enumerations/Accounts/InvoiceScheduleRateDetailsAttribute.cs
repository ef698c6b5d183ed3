/*
 * Four rate detail codes valued 0 to 3, with ZERO_RECHARGE as the unset default. Each Name
 * replaces the member's underscores with spaces, and each KeyValue keeps them.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Invoice Schedule Rate Details Attribute.
    /// </summary>
    public enum InvoiceScheduleRateDetailsAttribute
    {
        [EnumValueData(Name = "ZERO RECHARGE", KeyValue = "ZERO_RECHARGE")]
        ZERO_RECHARGE,

        [EnumValueData(Name = "BASE CURRENCY RECHARGE", KeyValue = "BASE_CURRENCY_RECHARGE")]
        BASE_CURRENCY_RECHARGE,

        [EnumValueData(Name = "MARGIN CHARGED", KeyValue = "MARGIN_CHARGED")]
        MARGIN_CHARGED,

        [EnumValueData(Name = "NO MARGIN CHARGED", KeyValue = "NO_MARGIN_CHARGED")]
        NO_MARGIN_CHARGED
    }
}
