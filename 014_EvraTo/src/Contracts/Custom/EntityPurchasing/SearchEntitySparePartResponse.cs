/*
 * One row of entity spare part search results: identity fields, stock figures, costs and counts,
 * all held as plain properties with no logic.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class SearchEntitySparePartResponse
    {
        public string EpiId { get; set; }

        public string CoyId { get; set; }

        public string EntityInventoryName { get; set; }

        public string ComponentName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string MeasurementUnit { get; set; }

        public string MeasurementUnitDescription { get; set; }

        /// <summary>
        /// Every count and amount from here on is nullable, so an absent value shows as null, not
        /// 0.
        /// </summary>
        public int? RemainingOnBoard { get; set; }

        public int? PendingSparesCount { get; set; }

        public decimal? LastPurchaseCost { get; set; }

        public bool? IsDangerousGoods { get; set; }

        public int? MappedComponentsCount { get; set; }

        public bool? IsCertificateRequired { get; set; }

        public bool? IsCritical { get; set; }

        public int? AllocatedQuantity { get; set; }

        /// <summary>
        /// Minimum, maximum and reorder levels are independent nullable ints, and the class does
        /// not check how they relate.
        /// </summary>
        public int? MinimumStock { get; set; }

        public int? MaximumStock { get; set; }

        public int? ReorderLevel { get; set; }

        /// <summary>
        /// FIFO, last and average stock values are kept as separate figures, and nothing here
        /// computes them.
        /// </summary>
        public decimal? FifoStockValue { get; set; }

        public decimal? LastStockValue { get; set; }

        public decimal? AvgStockValue { get; set; }

        public string LastSupplier { get; set; }

        public string EppId { get; set; }

        public decimal? LastSalesCost { get; set; }
    }
}
