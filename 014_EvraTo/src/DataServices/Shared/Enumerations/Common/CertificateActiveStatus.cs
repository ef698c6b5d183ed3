using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// KeyValue repeats the member name and is what gets stored, so renaming the member must not
    /// change it.
    /// </summary>
    public enum CertificateActiveStatus
    {
        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,
        [EnumValueData(Name = "Expiring in 30 days", KeyValue = "Expiring30Days")]
        Expiring30Days,
        [EnumValueData(Name = "Expiring in 60 days", KeyValue = "Expiring60Days")]
        Expiring60Days,
        [EnumValueData(Name = "Valid", KeyValue = "Valid")]
        Valid,
        [EnumValueData(Name = "Certificate Not Read", KeyValue = "CertificateNotRead")]
        CertificateNotRead
    }
}
