/*
 * One received document row: its id and reference, vessel, supplier and customer ids and names,
 * invoice number, currency, audit fields and a nullable decimal value.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SearchReceivedDocumentsResponse
    {
        public string Id { get; set; }
        /// <summary>
        /// String here, although the request filters on ReferenceId as a long.
        /// </summary>
        public string ReferenceId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string CustomerId { get; set; }
        public string CustomerType { get; set; }
        public string CustomerName { get; set; }
        public string InvoiceNumber { get; set; }
        public string CurrencyId { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Both audit times are nullable, so a row may lack either one.
        /// </summary>
        public DateTime? UpdatedOn { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public decimal? Value { get; set; }
    }
}
