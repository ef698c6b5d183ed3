/*
 * Names the certificate range selections, 26 members in all, each carrying an EnumValueData Name
 * with spaces and a KeyValue equal to the member name. Implicit integer values run from 0 to 25 in
 * declaration order, so a stored number keeps its meaning only while that order is kept.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum CertificateRangeType
    {
        /// <summary>
        /// AllCertificates is value 0 and therefore the default of an unset CertificateRangeType.
        /// </summary>
        [EnumValueData(Name = "All Certificates", KeyValue = "AllCertificates")]
        AllCertificates,

        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Due Within", KeyValue = "DueWithin")]
        DueWithin,

        /// <summary>
        /// OverDue (3) is a separate member from Overdue (1); their keys differ only in case, so a
        /// case-insensitive key comparison matches both.
        /// </summary>
        [EnumValueData(Name = "Over Due", KeyValue = "OverDue")]
        OverDue,

        [EnumValueData(Name = "Expiring In Thirty Days", KeyValue = "ExpiringInThirtyDays")]
        ExpiringInThirtyDays,

        [EnumValueData(Name = "Within Survey Range", KeyValue = "WithinSurveyRange")]
        WithinSurveyRange,

        [EnumValueData(Name = "Un Synced", KeyValue = "UnSynced")]
        UnSynced,

        [EnumValueData(Name = "Total", KeyValue = "Total")]
        Total,

        /// <summary>
        /// The digit in a range member's name is not its value: Range1 is 8, Range2 is 9 and Range3
        /// is 10.
        /// </summary>
        [EnumValueData(Name = "Range1", KeyValue = "Range1")]
        Range1,

        [EnumValueData(Name = "Range2", KeyValue = "Range2")]
        Range2,

        [EnumValueData(Name = "Range3", KeyValue = "Range3")]
        Range3,

        [EnumValueData(Name = "Certificates", KeyValue = "Certificates")]
        Certificates,

        [EnumValueData(Name = "Window", KeyValue = "Window")]
        Window,

        [EnumValueData(Name = "Expire At", KeyValue = "ExpireAt")]
        ExpireAt,

        [EnumValueData(Name = "Expire Within", KeyValue = "ExpireWithin")]
        ExpireWithin,

        [EnumValueData(Name = "Due At", KeyValue = "DueAt")]
        DueAt,

        [EnumValueData(Name = "Survey Window", KeyValue = "SurveyWindow")]
        SurveyWindow,

        [EnumValueData(Name = "In Range", KeyValue = "InRange")]
        InRange,

        [EnumValueData(Name = "Cert Overdue", KeyValue = "CertOverdue")]
        CertOverdue,

        [EnumValueData(Name = "Cert Modified", KeyValue = "CertModified")]
        CertModified,

        [EnumValueData(Name = "Cert Expired", KeyValue = "CertExpired")]
        CertExpired,

        [EnumValueData(Name = "Due In30 Days And Overdue", KeyValue = "DueIn30DaysAndOverdue")]
        DueIn30DaysAndOverdue,

        [EnumValueData(Name = "All For A Window Range", KeyValue = "AllForAWindowRange")]
        AllForAWindowRange,

        /// <summary>
        /// All (23) and AllCertificates (0) are distinct members with different keys and values.
        /// </summary>
        [EnumValueData(Name = "All", KeyValue = "All")]
        All,

        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        [EnumValueData(Name = "Due", KeyValue = "Due")]
        Due
    }
}
