/*
 * Lists ten currency types for chart details, numbered 0 to 9, each with an EnumValueData Name and
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Chart Detail Currency Type.
    /// </summary>
    public enum ChartDetailCurrencyType
    {
        [EnumValueData(Name = "Base Currency", KeyValue = "BaseCurrency")]
        BaseCurrency,

        /// <summary>
        /// SingleCurrency (1), Single (7) and SINGLE_CURRENCY (9) are separate members. The keys
        /// "SingleCurrency" and "SINGLE_CURRENCY" differ, while their Names differ only in letter
        /// case.
        /// </summary>
        [EnumValueData(Name = "Single Currency", KeyValue = "SingleCurrency")]
        SingleCurrency,

        [EnumValueData(Name = "Base", KeyValue = "Base")]
        Base,

        [EnumValueData(Name = "No Rex Required", KeyValue = "NoRexRequired")]
        NoRexRequired,

        [EnumValueData(Name = "User", KeyValue = "User")]
        User,

        [EnumValueData(Name = "Non Multi Currency", KeyValue = "NonMultiCurrency")]
        NonMultiCurrency,

        [EnumValueData(Name = "Specify", KeyValue = "Specify")]
        Specify,

        [EnumValueData(Name = "Single", KeyValue = "Single")]
        Single,

        [EnumValueData(Name = "Fixed Currency", KeyValue = "FixedCurrency")]
        FixedCurrency,

        [EnumValueData(Name = "SINGLE CURRENCY", KeyValue = "SINGLE_CURRENCY")]
        SINGLE_CURRENCY
    }
}
