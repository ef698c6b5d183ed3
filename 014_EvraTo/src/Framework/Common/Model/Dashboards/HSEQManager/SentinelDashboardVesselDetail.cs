/*
 * One vessel's sentinel figures for one model dimension: its fleet and name, the dimension's value
 * and colour, the vessel's model total with its own colour, and whether an override is active. The
 * values are nullable decimals and the colours are strings.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelDashboardVesselDetail
    {
        public string VesselId { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string VesselName { get; set; }
        public string ModelDimensionId { get; set; }
        public string ModelDimensionName { get; set; }
        public decimal? ModelValue { get; set; }
        public string ModelValueColor { get; set; }
        public decimal? VesselModelTotalValue { get; set; }
        public string VesselModelTotalValueColor { get; set; }
        public bool HasActiveOverride { get; set; }
    }
}
