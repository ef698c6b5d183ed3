/*
 * Vessel id with optional date bounds; either date may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class SpareForecastStatisticRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
