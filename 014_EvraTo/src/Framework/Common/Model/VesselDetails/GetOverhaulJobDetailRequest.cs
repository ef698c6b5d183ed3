/*
 * Component ID and an optional performance date, which stays null when omitted.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetOverhaulJobDetailRequest
    {
        public string ComponentId { get; set; }
        public DateTime? PerformanceDate { get; set; }
    }
}
