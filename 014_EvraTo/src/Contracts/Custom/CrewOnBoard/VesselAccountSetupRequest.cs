/*
 * Vessel id with a non-nullable date range, so unset dates arrive as DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselAccountSetupRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
