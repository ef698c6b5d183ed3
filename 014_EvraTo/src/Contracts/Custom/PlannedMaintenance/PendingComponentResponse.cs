/*
 * Describes one pending or closed component request: vessel, component and maker, who requested it
 * and when, its status and comment, and who closed it and when.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingComponentResponse
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string Maker { get; set; }

        public string RequstedBy { get; set; }

        public DateTime? RequestedOn { get; set; }

        public string Status { get; set; }

        public string Comment { get; set; }

        public string ClosedBy { get; set; }

        public DateTime? ClosedOn { get; set; }

        public string RequestNumber { get; set; }

        /// <summary>
        /// A decimal rather than an int, so fractional sort values fit. It is null when unset.
        /// </summary>
        public decimal? SortIndex { get; set; }

        public bool IsCritical { get; set; }

        public string VprId { get; set; }
    }
}
