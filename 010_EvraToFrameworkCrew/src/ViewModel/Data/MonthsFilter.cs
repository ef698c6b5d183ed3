/*
 * Four month ranges whose KeyValue holds the month count as text, such as "6" for SixMonths; no
 * member is 0, so a default value matches none.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum MonthsFilter
    {
        [EnumValueData(Name = "1 Month", KeyValue = "1")]
        OneMonth = 1,

        [EnumValueData(Name = "3 Months", KeyValue = "3")]
        ThreeMonths = 3,

        [EnumValueData(Name = "6 Months", KeyValue = "6")]
        SixMonths = 6,

        [EnumValueData(Name = "12 Months", KeyValue = "12")]
        TwelveMonths = 9,
    }
}
