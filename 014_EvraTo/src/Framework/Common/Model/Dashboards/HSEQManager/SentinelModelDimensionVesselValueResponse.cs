/*
 * A vessel's dimension value with its office and colour, plus vessel counts; every number is
 * nullable, so missing ones stay null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelModelDimensionVesselValueResponse
    {
        public string VesselId { get; set; }
        public decimal? ModelDimensionValue { get; set; }
        public string OfficeId { get; set; }
        public string Color { get; set; }
        public int? VesselCount { get; set; }
        public int? TotalVesselCount { get; set; }
    }
}
