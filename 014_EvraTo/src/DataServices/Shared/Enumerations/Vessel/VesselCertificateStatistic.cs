using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Certificate Statistic.
    /// </summary>
    public enum VesselCertificateStatistic
    {
        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        [EnumValueData(Name = "Active Indent", KeyValue = "ActiveIndent")]
        ActiveIndent,

        [EnumValueData(Name = "Current", KeyValue = "Current")]
        Current,

        [EnumValueData(Name = "Certificates Count", KeyValue = "CertificatesCount")]
        CertificatesCount
    }
}
