/*
 * Flattens one prepayment line into a single row. The row holds the ids, the company and supplier
 * names and the account. It also holds the amount in CurId and in BaseCurId, the posting details
 * and the Fip period dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedPrepaymentLineDetailResponse
    {
        public string VRC_ID { get; set; }
        public string InhId { get; set; }
        public string IndId { get; set; }
        public string FipId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string VoucherNumber { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string AccountCode { get; set; }
        public string AccountDescription { get; set; }
        /// <summary>
        /// InvoiceAmount pairs with CurId and BaseInvoiceAmount with BaseCurId. The type holds both
        /// amounts but no rate between them.
        /// </summary>
        public decimal InvoiceAmount { get; set; }
        public string CurId { get; set; }
        public decimal BaseInvoiceAmount { get; set; }
        public string BaseCurId { get; set; }
        public string ReferenceNumber { get; set; }
        public string Text { get; set; }
        public string DocumentIdentifier { get; set; }
        public DateTime InhDatePost { get; set; }
        public string JournalTypeId { get; set; }
        public string InvoiceDocumentEttId { get; set; }
        /// <summary>
        /// LineCoyId and LineCoyName are kept apart from CoyId and CoyName, so the line's company
        /// is recorded separately from the row's.
        /// </summary>
        public string LineCoyId { get; set; }
        public string LineCoyName { get; set; }
        public string AstId { get; set; }
        /// <summary>
        /// Only the Fip period dates are nullable. InvoiceDate and InhDatePost read
        /// DateTime.MinValue when not set.
        /// </summary>
        public DateTime? FipStartDate { get; set; }
        public DateTime? FipEndDate { get; set; }
    }
}
