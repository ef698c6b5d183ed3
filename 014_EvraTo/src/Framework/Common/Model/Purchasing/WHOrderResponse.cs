/*
 * One warehouse order row with vessel, order identity and title, order, delivery and expected
 * warehouse dates, piece count, weight, Cbm, supplier, company id, stage, status, priority and
 * stock.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHOrderResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderDeliveryDate { get; set; }
        public DateTime? WarehouseExpectedDate { get; set; }
        /// <summary>
        /// All numeric and date members are nullable, so missing values are null rather than 0 or
        /// DateTime.MinValue.
        /// </summary>
        public int? NumberOfPieces { get; set; }
        public decimal? OrderWeight { get; set; }
        public decimal? OrderCbm { get; set; }
        public string SupplierName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string PurchaseOrderStage { get; set; }
        public string OrderStatus { get; set; }
        public string OrderPriority { get; set; }
        public int? OrderStock { get; set; }
    }
}
