using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The date range of a period end process overview. The names are the labels of the
    /// overview's period flags, which are parsed back into a period by their label.
    /// </summary>
    public enum PeriodEndProcessOverviewPeriod
    {
        [EnumValueData(Name = "No Date Set", KeyValue = "NoDateSet")]
        NoDateSet,

        [EnumValueData(Name = "1 Month", KeyValue = "OneMonth")]
        OneMonth,

        [EnumValueData(Name = "3 Months", KeyValue = "ThreeMonths")]
        ThreeMonths,

        [EnumValueData(Name = "6 Months", KeyValue = "SixMonths")]
        SixMonths,

        [EnumValueData(Name = "12 Months", KeyValue = "TwelveMonths")]
        TwelveMonths
    }
}
