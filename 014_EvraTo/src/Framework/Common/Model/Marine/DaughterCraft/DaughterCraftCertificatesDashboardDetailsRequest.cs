/*
 * Holds the filters of a daughter craft certificate dashboard query: range type, active state,
 * type filter, a nullable date span and vessel.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    public class DaughterCraftCertificatesDashboardDetailsRequest
    {
        public string CertificateRangeType { get; set; }
        public bool? IsCertificateActive { get; set; }
        public string CertificateTypeFilter { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string VesselId { get; set; }
    }
}
