using System;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// One purchase order invoice of the superintendent dashboard's PO invoice list
    /// (GetPurchasOrdereInvoiceDetailsSummary); the grid binds the columns by these names.
    /// </summary>
    public class PurchaseInvoiceDetails
    {
        public string IncId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string PONumber { get; set; }
        public string OrderStatus { get; set; }
        public string InvoiceNumber { get; set; }
        public string POSupplierName { get; set; }
        public string SupplierName { get; set; }
        public string TotalAmountDisplay { get; set; }
        public string TotalUSDAmountDisplay { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string AllocatedUser { get; set; }
    }
}
