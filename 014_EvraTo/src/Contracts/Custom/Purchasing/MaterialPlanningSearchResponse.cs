/*
 * Result row for one inventory item: maker and drawing references, criticality, integer stock
 * levels and the component it is listed under.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class MaterialPlanningSearchResponse
    {
        public string VesselInventoryId { get; set; }
        public string VesselInventoryName { get; set; }
        public string MakerId { get; set; }
        public string MakerName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public bool? IsCritical { get; set; }
        /// <summary>
        /// Only RequierdQuantity and PendingOrderQuantity are non-nullable and read 0 when absent;
        /// RemainingOnBoard, TechnicalMin, OperationalMin, LeadTime and TotalAllocatedQuantity can
        /// be null.
        /// </summary>
        public int? RemainingOnBoard { get; set; }
        public int RequierdQuantity { get; set; }
        public int PendingOrderQuantity { get; set; }
        public int? TechnicalMin { get; set; }
        public int? OperationalMin { get; set; }
        public int? LeadTime { get; set; }
        public int? TotalAllocatedQuantity { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
    }
}
