/*
 * Carries one vessel's model dimension id, name, a nullable ModelValue and a color string, so a
 * row may arrive with no value at all.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelVesselModelChildValueDetailResponse
    {
        public string VesselId { get; set; }
        public string ModelDimensionId { get; set; }
        public string ModelDimensionName { get; set; }
        public decimal? ModelValue { get; set; }
        public string ModelValueColor { get; set; }
    }
}
