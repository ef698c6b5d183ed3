/*
 * Search filter for received documents: status and source lists, type, supplier, customer and
 * sender fields, vessel, a nullable date range, a day count, reference ids and an invoice number.
 * Every filter is nullable or a reference type, so any of them may be left unset.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SearchReceivedDocumentsRequest
    {
        public List<string> Status { get; set; }
        public string Type { get; set; }
        public string SupplierId { get; set; }
        public string SupplierEmail { get; set; }
        public string CustomerId { get; set; }
        public string CustomerType { get; set; }
        public string SenderEmail { get; set; }
        public string VesselId { get; set; }
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
        public int? Days { get; set; }
        /// <summary>
        /// Typed as long here, but SearchReceivedDocumentsResponse returns ReferenceId as a string.
        /// </summary>
        public long? ReferenceId { get; set; }
        public long? EmailReferenceId { get; set; }
        public string InvoiceNumber { get; set; }
        public List<string> Source { get; set; }
    }
}
