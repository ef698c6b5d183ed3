/*
 * Asks for one vessel's drydock link statistics within an optional, nullable date range.
 */
using System;

namespace EvraTo.Contracts.Custom.Common
{
    public class DrydockLinksStatisticsRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
