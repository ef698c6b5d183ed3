/*
 * One required spare row for a work order. It combines part identity, stock and order quantities,
 * reorder and blocking flags, source links and a nullable EstimatedPrice.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderRequiredSpareDetail
    {
        public string WbdId { get; set; }
        public string WidId { get; set; }
        public string PtsId { get; set; }
        public string VesselInventoryId { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string PlateSheetNumber { get; set; }
        public string DrawingPosition { get; set; }

        /// <summary>
        /// The quantity fields are nullable ints and none is computed from another here, so compare
        /// them with null in mind.
        /// </summary>
        public int? QuantityROB { get; set; }

        public int? QuantityRequired { get; set; }

        public bool IsCritical { get; set; }

        public bool IsRenewSpares { get; set; }

        public bool IsMarkedForReorder { get; set; }

        public int? ReorderQuantity { get; set; }

        public string Remarks { get; set; }

        public int? PendingOrdersQuantity { get; set; }

        /// <summary>
        /// IsBlocked is a bool? beside the plain bool BlockSpare, so only IsBlocked can hold null.
        /// </summary>
        public bool? IsBlocked { get; set; }

        public int? TotalBlockedQuantity { get; set; }

        public bool BlockSpare { get; set; }

        public string MlaIdSource { get; set; }

        public string SourceId { get; set; }

        public string SourceHistoryId { get; set; }

        public int? BlockQuantity { get; set; }

        public decimal? EstimatedPrice { get; set; }

    }
}
