/*
 * Declares six certificate statistics, valued 0 to 5 in order, each with an EnumValueData Name and
 * a KeyValue equal to its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Vessel Certificate Statistic.
    /// </summary>
    public enum VesselCertificateStatistic
    {
        /// <summary>
        /// Value 0, so default(VesselCertificateStatistic) is Expired.
        /// </summary>
        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        [EnumValueData(Name = "Active Indent", KeyValue = "ActiveIndent")]
        ActiveIndent,

        [EnumValueData(Name = "Current", KeyValue = "Current")]
        Current,

        [EnumValueData(Name = "Certificates Count", KeyValue = "CertificatesCount")]
        CertificatesCount,
        // The vessel home page's statistics; the key is the name.
        [EnumValueData(Name = "Due Within 90 Days", KeyValue = "DueWithin90Days")]
        DueWithin90Days,
        /// <summary>
        /// Value 5; a member added after it leaves the others' values unchanged.
        /// </summary>
        [EnumValueData(Name = "Within Survey Range", KeyValue = "WithinSurveyRange")]
        WithinSurveyRange
    }
}
