/*
 * One PO-linked invoice awaiting approval: its ids, supplier, currency, amount parts, order and
 * invoice numbers, dates and the order's PurchaseOrderStatus.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesPOAwaitingApprovalRes
    {
        public string IncId { get; set; }

        public string CoyId { get; set; }

        public string CoyName { get; set; }

        public string SupplierName { get; set; }

        public string CurId { get; set; }

        /// <summary>
        /// Amount, Freight, Goods, Packaging and InvoiceTaxAmount are separate nullable decimals,
        /// and no total is computed here.
        /// </summary>
        public decimal? Amount { get; set; }

        public decimal? Freight { get; set; }

        public decimal? Goods { get; set; }

        public decimal? Packaging { get; set; }

        public decimal? ConvertedAmount { get; set; }

        public string OrderNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public DateTime? DueDate { get; set; }

        public decimal? InvoiceTaxAmount { get; set; }

        /// <summary>
        /// OrderStatus is non-nullable, so a missing value reads as the enum's zero member.
        /// </summary>
        public PurchaseOrderStatus OrderStatus { get; set; }
    }
}
