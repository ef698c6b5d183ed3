/*
 * Flat search result row for one component, with its maker, model, position, system area, warranty
 * date and flags.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentSearchResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentClassCode { get; set; }
        public string ComponentPosition { get; set; }
        public string MakerName { get; set; }
        public string InventoryPlateSheetNumber { get; set; }
        public string SerialNo { get; set; }
        public string SystemAreaId { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// Non-nullable flags default to false when not set.
        /// </summary>
        public bool IsCritical { get; set; }
        public string Designer { get; set; }
        public string SystemAreaName { get; set; }
        public bool IsMarketPlaceActive { get; set; }
        /// <summary>
        /// Nullable, so a component without a warranty date stays null.
        /// </summary>
        public DateTime? WarrantyDate { get; set; }
        public string InventoryId { get; set; }
    }
}
