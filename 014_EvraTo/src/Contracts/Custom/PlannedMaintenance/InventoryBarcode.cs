/*
 * Describes one barcode on a vessel: its text, remarks, whether it was system generated, creator,
 * creation time and a deletion flag.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class InventoryBarcode
    {
        public string PibId { get; set; }
        public string VesselId { get; set; }
        public string BarcodeText { get; set; }
        public string Remarks { get; set; }
        public bool IsSystemGenerated { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public bool IsDeleted { get; set; }
    }
}
