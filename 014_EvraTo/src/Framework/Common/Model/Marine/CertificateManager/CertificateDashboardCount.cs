/*
 * Holds due-date bucket counts for one dashboard count type. Each bucket is a plain int, so an
 * unset bucket reads as zero.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class CertificateDashboardCount
    {
        public Enumerations.CertificateDashboardCountType CountType { get; set; }
        public int OverdueCount { get; set; }
        public int DueInSevenDaysCount { get; set; }
        public int DueInThirtyDaysCount { get; set; }
        public int DueInSixtyDaysCount { get; set; }
        public int DueInNinetyDaysCount { get; set; }
    }
}
