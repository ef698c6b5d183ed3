/*
 * Pairs a vessel's name and id with two optional dates, either of which may be null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager
{
    public class VesselLevelDetails
    {
        public string Vessel { get; set; }
        public string VesselId { get; set; }
        public DateTime? LastThreeMonthDate { get; set; }
        public DateTime? LastSixMonthDate { get; set; }
    }
}
