/*
 * Describes one part in a purchase basket, split into two regions. The first holds item grid
 * fields for component, part identity, stock levels, criticality, pending orders and cost. The
 * second holds basket fields for who requested the part, when, a remark and the operation impact.
 * Every number and flag is nullable, so missing data stays null instead of becoming zero or false.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PurchaseBasketResponse
    {
        #region Purchase Item Grid Additional Properties

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string Model { get; set; }

        public string VesselInventoryId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        public string MeasurementUnit { get; set; }

        public int? ROB { get; set; }

        public int? RequestedQuantity { get; set; }

        /// <summary>
        /// Three-state: true, false, or null when not set. IsTechnicalCritical and
        /// IsOperationalCritical follow the same pattern.
        /// </summary>
        public bool? IsCritical { get; set; }

        public bool? IsTechnicalCritical { get; set; }

        public bool? IsOperationalCritical { get; set; }

        /// <summary>
        /// MinimumStock, TechnicalMinStock and OperationalMinStock are stored side by side. Each is
        /// nullable, and none is derived from the others here.
        /// </summary>
        public int? MinimumStock { get; set; }

        public int? TechnicalMinStock { get; set; }

        public int? OperationalMinStock { get; set; }

        public int? RecommendedROB { get; set; }

        public int? ReorderLevelQuantity { get; set; }

        public int? PendingOrders { get; set; }

        /// <summary>
        /// Decimal keeps cost amounts in base ten rather than binary floating point.
        /// </summary>
        public decimal? LastPurchaseCost { get; set; }

        public bool? IsDangerousGoods { get; set; }

        public string SourceId { get; set; }

        public string Source { get; set; }

        #endregion Purchase Item Grid Additional Properties

        #region Purchase Basket Item Properties

        public string PurchaseBasketId { get; set; }

        public string RequestedBy { get; set; }

        public string Remark { get; set; }

        public DateTime? RequestedDate { get; set; }

        public string OperationImpactName { get; set; }

        public string OperationImpactDesc { get; set; }

        #endregion Purchase Basket Item Properties
    }
}
