/*
 * Defines the certificate dashboard counts and, through the imported EnumValueData attribute,
 * gives each a display Name and a KeyValue. Every KeyValue equals its member's identifier. Every
 * Name is that identifier split into words at capitals and digit runs, as CertificateDueIn30Days
 * becomes "Certificate Due In 30 Days". Members carry no explicit numbers, so they take 0 to 39 by
 * position, from AttachmentMissingCertificates to WithinSurveyRangeStopTradingCertificates. The
 * order is alphabetical by identifier, so a member added in its alphabetical place shifts the
 * value of every member after it.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Which count of the certificate dashboards a tile or cell shows; its name is the text the dashboard shows.
    /// </summary>
    public enum CertificateDashboardType
    {
        [EnumValueData(Name = "Attachment Missing Certificates", KeyValue = "AttachmentMissingCertificates")]
        AttachmentMissingCertificates,

        /// <summary>
        /// A separate member with its own key; only the Count suffix sets it apart from the one
        /// above, as with IncompleteCertificateCount (18) beside IncompleteCertificates (19).
        /// </summary>
        [EnumValueData(Name = "Attachment Missing Certificates Count", KeyValue = "AttachmentMissingCertificatesCount")]
        AttachmentMissingCertificatesCount,

        /// <summary>
        /// Alphabetical order puts these out of day order: 30 Days is 2, 60 Days 3, 7 Days 4 and 90
        /// Days 5, so comparing their values does not rank them by days.
        /// </summary>
        [EnumValueData(Name = "Certificate Due In 30 Days", KeyValue = "CertificateDueIn30Days")]
        CertificateDueIn30Days,

        [EnumValueData(Name = "Certificate Due In 60 Days", KeyValue = "CertificateDueIn60Days")]
        CertificateDueIn60Days,

        [EnumValueData(Name = "Certificate Due In 7 Days", KeyValue = "CertificateDueIn7Days")]
        CertificateDueIn7Days,

        [EnumValueData(Name = "Certificate Due In 90 Days", KeyValue = "CertificateDueIn90Days")]
        CertificateDueIn90Days,

        [EnumValueData(Name = "Daughter Craft Vessel Expiring In 30 Days Certificates", KeyValue = "DaughterCraftVesselExpiringIn30DaysCertificates")]
        DaughterCraftVesselExpiringIn30DaysCertificates,

        [EnumValueData(Name = "Daughter Craft Vessel Overdue Certificates", KeyValue = "DaughterCraftVesselOverdueCertificates")]
        DaughterCraftVesselOverdueCertificates,

        [EnumValueData(Name = "Deactivated Certificate Count", KeyValue = "DeactivatedCertificateCount")]
        DeactivatedCertificateCount,

        [EnumValueData(Name = "Deleted Certificate Count", KeyValue = "DeletedCertificateCount")]
        DeletedCertificateCount,

        /// <summary>
        /// The spelled-out DueIn members (10 to 13) form a second set with their own keys, so
        /// DueInThirtyDays never equals CertificateDueIn30Days.
        /// </summary>
        [EnumValueData(Name = "Due In Ninety Days", KeyValue = "DueInNinetyDays")]
        DueInNinetyDays,

        [EnumValueData(Name = "Due In Seven Days", KeyValue = "DueInSevenDays")]
        DueInSevenDays,

        [EnumValueData(Name = "Due In Sixty Days", KeyValue = "DueInSixtyDays")]
        DueInSixtyDays,

        [EnumValueData(Name = "Due In Thirty Days", KeyValue = "DueInThirtyDays")]
        DueInThirtyDays,

        [EnumValueData(Name = "Expiring In 30 Days Mandatory Certificates", KeyValue = "ExpiringIn30DaysMandatoryCertificates")]
        ExpiringIn30DaysMandatoryCertificates,

        [EnumValueData(Name = "Expiring In 30 Days Non Mandatory Certificates", KeyValue = "ExpiringIn30DaysNonMandatoryCertificates")]
        ExpiringIn30DaysNonMandatoryCertificates,

        [EnumValueData(Name = "Expiring In 30 Days Stop Sailing Certificates", KeyValue = "ExpiringIn30DaysStopSailingCertificates")]
        ExpiringIn30DaysStopSailingCertificates,

        [EnumValueData(Name = "Expiring In 30 Days Stop Trading Certificates", KeyValue = "ExpiringIn30DaysStopTradingCertificates")]
        ExpiringIn30DaysStopTradingCertificates,

        [EnumValueData(Name = "Incomplete Certificate Count", KeyValue = "IncompleteCertificateCount")]
        IncompleteCertificateCount,

        [EnumValueData(Name = "Incomplete Certificates", KeyValue = "IncompleteCertificates")]
        IncompleteCertificates,

        [EnumValueData(Name = "Next Three Months Pms", KeyValue = "NextThreeMonthsPms")]
        NextThreeMonthsPms,

        [EnumValueData(Name = "Non Mandatory Deactivated Certificates", KeyValue = "NonMandatoryDeactivatedCertificates")]
        NonMandatoryDeactivatedCertificates,

        [EnumValueData(Name = "Non Mandatory Deleted Certificates", KeyValue = "NonMandatoryDeletedCertificates")]
        NonMandatoryDeletedCertificates,

        [EnumValueData(Name = "Ordered Created Linked Orders", KeyValue = "OrderedCreatedLinkedOrders")]
        OrderedCreatedLinkedOrders,

        /// <summary>
        /// Name and key are the bare word, distinct from every Overdue... member that follows it.
        /// </summary>
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Overdue Mandatory Certificates", KeyValue = "OverdueMandatoryCertificates")]
        OverdueMandatoryCertificates,

        [EnumValueData(Name = "Overdue Next Month Pms", KeyValue = "OverdueNextMonthPms")]
        OverdueNextMonthPms,

        [EnumValueData(Name = "Overdue Non Mandatory Certificates", KeyValue = "OverdueNonMandatoryCertificates")]
        OverdueNonMandatoryCertificates,

        [EnumValueData(Name = "Overdue Stop Sailing Certificates", KeyValue = "OverdueStopSailingCertificates")]
        OverdueStopSailingCertificates,

        [EnumValueData(Name = "Overdue Stop Trading Certificates", KeyValue = "OverdueStopTradingCertificates")]
        OverdueStopTradingCertificates,

        [EnumValueData(Name = "Pending Created Linked Orders", KeyValue = "PendingCreatedLinkedOrders")]
        PendingCreatedLinkedOrders,

        /// <summary>
        /// The Name keeps the identifier's lower-case run whole, "Pendingto Import Certificate
        /// Count", so any text matched against this Name must use that spelling.
        /// </summary>
        [EnumValueData(Name = "Pendingto Import Certificate Count", KeyValue = "PendingtoImportCertificateCount")]
        PendingtoImportCertificateCount,

        /// <summary>
        /// Deleted and deactivated counts come as six separate members: DeactivatedCertificateCount
        /// 8, DeletedCertificateCount 9, the NonMandatory pair 21 and 22, and the Total pair 32 and
        /// 33.
        /// </summary>
        [EnumValueData(Name = "Total Deactivated Certificates", KeyValue = "TotalDeactivatedCertificates")]
        TotalDeactivatedCertificates,

        [EnumValueData(Name = "Total Deleted Certificates", KeyValue = "TotalDeletedCertificates")]
        TotalDeletedCertificates,

        [EnumValueData(Name = "Updated Certificates", KeyValue = "UpdatedCertificates")]
        UpdatedCertificates,

        [EnumValueData(Name = "Vessel Details", KeyValue = "VesselDetails")]
        VesselDetails,

        [EnumValueData(Name = "Within Survey Range Mandatory Certificates", KeyValue = "WithinSurveyRangeMandatoryCertificates")]
        WithinSurveyRangeMandatoryCertificates,

        [EnumValueData(Name = "Within Survey Range Non Mandatory Certificates", KeyValue = "WithinSurveyRangeNonMandatoryCertificates")]
        WithinSurveyRangeNonMandatoryCertificates,

        [EnumValueData(Name = "Within Survey Range Stop Sailing Certificates", KeyValue = "WithinSurveyRangeStopSailingCertificates")]
        WithinSurveyRangeStopSailingCertificates,

        /// <summary>
        /// The last member, 39. The four WithinSurveyRange members (36 to 39) split into mandatory,
        /// non mandatory, stop sailing and stop trading, as do the ExpiringIn30Days set (14 to 17)
        /// and the Overdue set (25 and 27 to 29).
        /// </summary>
        [EnumValueData(Name = "Within Survey Range Stop Trading Certificates", KeyValue = "WithinSurveyRangeStopTradingCertificates")]
        WithinSurveyRangeStopTradingCertificates
    }
}
