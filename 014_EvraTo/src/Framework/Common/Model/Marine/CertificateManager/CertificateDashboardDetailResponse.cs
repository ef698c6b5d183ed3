/*
 * Carries one vessel's row of the certificate dashboard: identity and descriptive fields, several
 * rating values with their display colours, and counters split by status and by certificate class.
 * The counters are nullable, so null stays distinct from a count of zero, and nothing here checks
 * that the counts add up.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateDashboardDetailResponse
    {
        #region Properties

        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }

        public string VoiRatingId { get; set; }
        public string VoiRatingImpact { get; set; }
        public decimal? RightShipValue { get; set; }
        public string GHGRating { get; set; }
        public string GHGRatingBackgroundColor { get; set; }
        public string GHGRatingFontColor { get; set; }
        /// <summary>
        /// Each rating keeps a numeric value next to its grade and colour strings. Nothing here
        /// ties them together, so a reader cannot assume the colour follows from the value.
        /// </summary>
        public decimal? CIIRatingValue { get; set; }
        public string CIIRatingGrade { get; set; }
        public string CIIRatingColor { get; set; }
        public decimal? CIIAttainedValue { get; set; }
        public string PLKIDRecordType { get; set; }
        public int? MandatoryOverdueCount { get; set; }
        public int? NonMandatoryOverdueCount { get; set; }
        public int? StopSailingOverdueCount { get; set; }
        public int? StopTradingOverdueCount { get; set; }
        public int? MandatoryExpiringIn30DaysCount { get; set; }
        public int? NonMandatoryExpiringIn30DaysCount { get; set; }
        public int? StopSailingExpiringIn30DaysCount { get; set; }
        public int? StopTradingExpiringIn30DaysCount { get; set; }
        public int? MandatoryWithinSurveyRangeCount { get; set; }
        public int? NonMandatoryWithinSurveyRangeCount { get; set; }
        public int? StopSailingWithinSurveyRangeCount { get; set; }
        public int? StopTradingWithinSurveyRangeCount { get; set; }
        public int? AttachmentMissingCertificateCount { get; set; }
        public int? DeactivatedCertificateCount { get; set; }
        public int? PendingtoImportCertificateCount { get; set; }
        public int? IncompleteCertificateCount { get; set; }
        public int? PmsCertificateOverdueCount { get; set; }
        public int? PmsCertificateDueInNext3MonthCount { get; set; }
        public int? LinkedPendingOrderCount { get; set; }
        public int? LinkedOrderedCount { get; set; }
        public int? DeletedCertificateCount { get; set; }
        public int? TotalActiveCertificateCount { get; set; }
        public int? NonMandatoryDeactivatedCertificateCount { get; set; }
        public int? NonMandatoryDeletedCertificateCount { get; set; }
        public int? DaughterVesselOverdueCount { get; set; }
        public int? DaughterVesselExpiringIn30DaysCount { get; set; }

        public string AssignedToName { get; set; }
        public string AssignedToId { get; set; }
        public int? DaughterCount { get; set; }
        /// <summary>
        /// IsDaugher and IsMother are independent flags. Nothing here stops both from being true or
        /// relates either one to DaughterCount.
        /// </summary>
        public bool IsDaugher { get; set; }
        public bool IsMother { get; set; }
        /// <summary>
        /// Has no initialiser, so it stays null until assigned. The property shares its element
        /// type's name, so inside this class C# resolves the bare name to the property in member
        /// access and to the type where only a type fits.
        /// </summary>
        public System.Collections.Generic.List<CertificateDashboardCount> CertificateDashboardCount { get; set; }
    }
    #endregion

}
