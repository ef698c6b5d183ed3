/*
 * One office in the sentinel dashboard's office view, with its total vessel count, which may be
 * null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardOfficeViewDetail
    {
        public string OfficeName { get; set; }
        public string OfficeId { get; set; }
        public int? TotalVesselCount { get; set; }
    }
}
