/*
 * A vessel count for one OfficeId and Color, so an office can show its counts per colour.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardRangeVesselCountDetail
    {
        public string OfficeId { get; set; }
        public string Color { get; set; }
        public int? VesselCount { get; set; }
    }
}
