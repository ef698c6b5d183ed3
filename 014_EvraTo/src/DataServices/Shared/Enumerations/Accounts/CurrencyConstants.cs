/*
 * Currency labels in several spellings, each with an EnumValueData display Name and a KeyValue
 * identical to the member name, valued 0 to 9 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Currency Constants.
    /// </summary>
    public enum CurrencyConstants
    {
        [EnumValueData(Name = "USD", KeyValue = "USD")]
        USD,

        [EnumValueData(Name = "EUR", KeyValue = "EUR")]
        EUR,

        /// <summary>
        /// Usd (2) and Eur (3) are separate members from USD (0) and EUR (1). Their keys differ
        /// only in letter case, so a case-insensitive key match would find both.
        /// </summary>
        [EnumValueData(Name = "Usd", KeyValue = "Usd")]
        Usd,

        [EnumValueData(Name = "Eur", KeyValue = "Eur")]
        Eur,

        [EnumValueData(Name = "Group Currency", KeyValue = "GroupCurrency")]
        GroupCurrency,

        [EnumValueData(Name = "EURO", KeyValue = "EURO")]
        EURO,

        [EnumValueData(Name = "Euro", KeyValue = "Euro")]
        Euro,

        [EnumValueData(Name = "USD Currency", KeyValue = "USDCurrency")]
        USDCurrency,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Grp Currency", KeyValue = "GrpCurrency")]
        GrpCurrency
    }
}
