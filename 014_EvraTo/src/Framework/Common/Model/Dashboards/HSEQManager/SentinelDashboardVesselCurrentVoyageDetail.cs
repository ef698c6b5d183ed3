/*
 * A sentinel dashboard current voyage row identified only by its VesselId.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardVesselCurrentVoyageDetail
    {
        public string VesselId { get; set; }
    }
}
