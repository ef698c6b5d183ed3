/*
 * Flat record of one invoice row: identifying strings, a currency, an invoice date and five
 * decimal amount fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ExceptionInvoiceResponse
    {
        public string IncId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string VesselName { get; set; }
        public string SupplierName { get; set; }
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public string InvoiceNumber { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// Non-nullable, so a row without a date keeps default(DateTime), which is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        public DateTime InvoiceDate { get; set; }
        public decimal Goods { get; set; }
        public decimal Freight { get; set; }
        public decimal VAT { get; set; }
        /// <summary>
        /// Stored on its own beside Goods, Freight, VAT and Packaging; nothing here computes it
        /// from them or checks that it equals their sum.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public decimal Packaging { get; set; }
    }
}
