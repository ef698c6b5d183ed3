/*
 * Gathers what is shown for one purchase basket line: product and part identity, stock against
 * several minimums, pending orders, last cost, and who requested it and when. Every number, flag
 * and date is nullable, so absent data stays null instead of reading as 0, false or
 * DateTime.MinValue.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPurchaseBasketProductResponse
    {
        public string ProductId { get; set; }
        public string CoyId { get; set; }
        public string EpiId { get; set; }
        public string ProductName { get; set; }
        public string Model { get; set; } 
        public string EntityInventoryId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MeasurementUnit { get; set; }
        public int? ROB { get; set; }
        public int? RequestedQuantity { get; set; }
        public bool? IsCritical { get; set; }
        public bool? IsTechnicalCritical { get; set; }
        public bool? IsOperationalCritical { get; set; }
        /// <summary>
        /// MinimumStock, TechnicalMinStock and OperationalMinStock are independent values, so each
        /// must be checked for null on its own.
        /// </summary>
        public int? MinimumStock { get; set; }
        public int? TechnicalMinStock { get; set; }
        public int? OperationalMinStock { get; set; }
        public int? RecommendedROB { get; set; }
        public int? ReorderLevelQuantity { get; set; }
        public int? PendingOrders { get; set; }
        /// <summary>
        /// A decimal keeps the cost exact in base ten; the value is null when no cost is supplied.
        /// </summary>
        public decimal? LastPurchaseCost { get; set; }
        public bool? IsDangerousGoods { get; set; }
        public string SourceId { get; set; }
        public string Source { get; set; }
        public string PurchaseBasketId { get; set; }
        public string RequestedBy { get; set; }
        public string Remark { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string Epb_Id { get; set; }
    }
}
