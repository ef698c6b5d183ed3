/*
 * Holds one order status with its count, plus a list of status strings, and OrderCount reads as
 * zero when unset.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselOrderStatusStats
    {
        public string OrderStatus { get; set; }

        public int OrderCount { get; set; }

        public List<string> OrderStatuses { get; set; }
    }
}
