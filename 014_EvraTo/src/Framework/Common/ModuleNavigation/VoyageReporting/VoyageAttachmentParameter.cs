/*
 * Carries the values for one voyage attachment navigation as plain settable properties with no
 * logic; the nullable dates stay null when unset, and both booleans default to false.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.VoyageReporting
{
    public class VoyageAttachmentParameter
    {
        public string CharterId { get; set; }
        public string CharterName { get; set; }
        public string VesselId { get; set; }
        public string ParentId { get; set; }
        public string VoyageNo { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ReDeliveryDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string Type { get; set; }
        public bool IsFromCharterCruise { get; set; }

        /// <summary>
        /// Second group of fields, describing an event rather than a charter.
        /// </summary>
        public string EventId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string EventName { get; set; }
        public bool IsShorePowerEvent { get; set; }
    }
}
