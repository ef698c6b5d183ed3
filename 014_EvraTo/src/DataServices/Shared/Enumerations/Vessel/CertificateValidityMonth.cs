/*
 * Lists certificate validity choices, where each Name holds a month count as text and each
 * KeyValue equals the member's implicit underlying value: SixtyMonths is 0 with key "0", and
 * Intermediate is 4 with key "4".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CertificateValidityMonth
    {
        [EnumValueData(Name = "60", KeyValue = "0")]
        SixtyMonths,
        [EnumValueData(Name = "36", KeyValue = "1")]
        ThirtySixMonths,
        [EnumValueData(Name = "24", KeyValue = "2")]
        TwentyFourMonths,
        [EnumValueData(Name = "12", KeyValue = "3")]
        TwelveMonths,
        [EnumValueData(Name = "0", KeyValue = "4")]
        Intermediate
    }

}
