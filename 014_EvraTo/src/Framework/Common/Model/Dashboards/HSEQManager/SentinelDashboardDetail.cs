/*
 * Plain data shapes for a sentinel dashboard, with no behaviour of their own. A vessel-detail
 * response groups three lists, an office-view response groups office details with vessel counts by
 * colour and by range, and the request types carry vessel, category, parent or user identifiers
 * plus a month count or a decimal range.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardDetailResponse
    {
        /// <summary>
        /// The list properties have no initializer, so they stay null until assigned, and readers
        /// must check for null before iterating.
        /// </summary>
        public List<SentinelDashboardVesselDetail> VesselDetail { get; set; }

        public List<SentinelDashboardVesselCurrentVoyageDetail> VesselCurrentVoyageDetail { get; set; }

        public List<SentinelDashboardVesselModelValueDetail> ModelValueDetail { get; set; }
    }

    public class SentinelVesselHistoryGraphDetailRequest
    {
        public string VesselId { get; set; }
        public int ForMonths { get; set; }
        public string CategoryId { get; set; }
    }

    public class SentinelVesselModelChildValueDetailRequest
    {
        public string VesselId { get; set; }
        public string ModelParentId { get; set; }
    }

    public class SentinelDashboardOfficeViewColorVesselCount
    {
        public string OfficeId { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Nullable, so a missing count can be told apart from a count of zero.
        /// </summary>
        public int? VesselCount { get; set; }
    }

    public class SentinelDashboardOfficeViewDetailRespose
    {
        public List<SentinelDashboardOfficeViewDetail> OfficeDetail { get; set; }

        public List<SentinelDashboardOfficeViewColorVesselCount> ColorVesselCountDetail { get; set; }

        public List<SentinelDashboardRangeVesselCountDetail> RangeVesselCountDetail { get; set; }
    }

    public class SentinelDashboardOfficeViewRangeWiseVesselRequest
    {
        public string MenuType { get; set; }
        public string UserId { get; set; }
        public decimal FromRange { get; set; }
        public decimal ToRange { get; set; }
    }
}
