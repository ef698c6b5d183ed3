/*
 * One vessel's value and colour for a model dimension, plus an active override flag; it matches
 * SentinelDashboardVesselDetail without the fleet, the vessel name and the totals.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardVesselModelValueDetail
    {
        public string VesselId { get; set; }
        public string ModelDimensionId { get; set; }
        public string ModelDimensionName { get; set; }
        public decimal? ModelValue { get; set; }
        public string ModelValueColor { get; set; }
        public bool HasActiveOverride { get; set; }
    }
}
