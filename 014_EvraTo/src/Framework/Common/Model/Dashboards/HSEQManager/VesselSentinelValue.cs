/*
 * Holds one vessel's sentinel total with its colour and date, either of which may be null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class VesselSentinelValue
    {
        public string VesselId { get; set; }
        public decimal? SentinelTotalValue { get; set; }
        public string SentinelTotalValueColor { get; set; }
        public DateTime? StatDate { get; set; }
    }
     
}
