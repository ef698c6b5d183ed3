/*
 * Header totals for the dashboard, one nullable count per category, so a missing figure reads as
 * null rather than zero. Nothing here computes these totals from the per-vessel rows they appear
 * beside, so the two may disagree.
 */
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateDashboardSummaryResponse
    {
        #region Properties
 
        public int? OverdueCount { get; set; }
        public int? ExpiringIn30DaysCount { get; set; }
        public int? WithinSurveyRangeCount { get; set; }
        public int? TotalActiveCertificateCount { get; set; }
        public int? PmsCertificateOverdueCount { get; set; }
        public int? PmsCertificateDueInNext3MonthCount { get; set; }
        public int? DaughterOverdueCount { get; set; }
        public int? DaughterExpiringIn30DaysCount { get; set; }

        #endregion
    }
}
