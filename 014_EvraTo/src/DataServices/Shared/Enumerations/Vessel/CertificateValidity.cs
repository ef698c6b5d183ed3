/*
 * Lists certificate validity periods whose keys "0" to "4" equal their integers. SixtyMonths is
 * shown as "5 Years Renewal" because 60 months is five years, and Intermediate names no period.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CertificateValidity
    {
        [EnumValueData(Name = "5 Years Renewal", KeyValue = "0")]
        SixtyMonths,

        [EnumValueData(Name = "36 Months", KeyValue = "1")]
        ThirtySixMonths,

        [EnumValueData(Name = "24 Months", KeyValue = "2")]
        TwentyFourMonths,

        [EnumValueData(Name = "12 Months", KeyValue = "3")]
        TwelveMonths,

        [EnumValueData(Name = "Intermediate", KeyValue = "4")]
        Intermediate
    }
}
