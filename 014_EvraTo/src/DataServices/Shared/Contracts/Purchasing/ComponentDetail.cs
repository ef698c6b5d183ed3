/*
 * Describes one component: id, name and criticality, position, notes, type, maker and maker id,
 * serial number, design type, warranty end and the vessel it belongs to.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ComponentDetail
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public bool IsCriticalComponent { get; set; }
        public string Position { get; set; }
        public string ComponentNotes { get; set; }
        public string ComponentType { get; set; }
        public string Maker { get; set; }
        public string SerialNumber { get; set; }
        public string DesignType { get; set; }
        public string MakerId { get; set; }
        /// <summary>
        /// Nullable, so a component with no warranty end holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? WarrantyEndDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
