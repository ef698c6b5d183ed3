/*
 * Holds one spare part mapped to a work order, and both HDMWorkOrder.MappedSpares and
 * HMMWorkOrderRequiredSpareRequest.SpareParts are lists of this type.
 */
#region NameSpaces

using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkOrderMappedSpares
    {
        public string HspId { get; set; }

        public string VivId { get; set; }

        /// <summary>
        /// Quantities and stock figures here are nullable ints, so a null stays distinct from 0.
        /// ReorderQuantity sits beside the IsMarkedForReorder flag, but nothing ties the two
        /// together.
        /// </summary>
        public int? QuantityNeeded { get; set; }

        public string PartId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNo { get; set; }

        public string DrawingPosition { get; set; }

        public bool IsDeleted { get; set; }

        public string MeasuringUnit { get; set; }

        public int? NumberFitted { get; set; }

        public string PlateSheetNumber { get; set; }

        public bool IsCritical { get; set; }

        public int? ROB { get; set; }

        public bool IsMarkedForReorder { get; set; }

        public string Remark { get; set; }

        public int? ReorderQuantity { get; set; }

        public int? PendingOrderCount { get; set; }
    }
}
