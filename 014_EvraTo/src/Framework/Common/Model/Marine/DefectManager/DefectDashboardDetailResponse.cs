/*
 * Bundles one dashboard result: a list of per-row responses, one header block of totals and one
 * block of per-rating vessel counts, each null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDashboardDetailResponse
    {
        public List<DefectDashboardResponse> DefectDashboardList { get; set; }
        public DefectDashboardHeaderDetailResponse HeaderDetail { get; set; }
        public DefectDashboardVOIRatingVesselCountDetailResponse VOIRatingVesselsCountDetail { get; set; }
    }
}
