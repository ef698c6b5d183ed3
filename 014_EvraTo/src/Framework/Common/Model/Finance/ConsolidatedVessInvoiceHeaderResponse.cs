/*
 * Header of a consolidated vessel invoice as returned. It mirrors
 * ConsolidatedVessInvoiceHeaderRequest and adds InvoiceNumber, IssueDate and Voucher, and its
 * detail lines use ConsolidatedVessInvoiceDetailResponse instead of the request line type.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedVessInvoiceHeaderResponse
    {
        public List<string> InvoiceDetailLinesIndIdToDelete { get; set; }

        public int Attribute { get; set; }

        public string BankDetailId { get; set; }

        public string CountryId { get; set; }

        public string CurrencyId { get; set; }

        public string DefaultTaxCode { get; set; }

        public string DepartmentId { get; set; }

        public string DestinationCompanyId { get; set; }

        public string DestinationCoyId { get; set; }

        public string IndId { get; set; }

        public string InvId { get; set; }

        public string InvoiceAddressPreamble { get; set; }

        public string InvoiceCustomerRefNumber { get; set; }

        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// InvoiceNumber and IssueDate appear only on the response, not on the request header.
        /// </summary>
        public string InvoiceNumber { get; set; }

        public DateTime? IssueDate { get; set; }

        public string NoteDescription { get; set; }

        public int PaymentTerm { get; set; }

        public string SourceCompanyId { get; set; }

        public string SourceCoyId { get; set; }

        public DateTime? TaxPointDate { get; set; }

        public decimal? Total { get; set; }

        /// <summary>
        /// Same member name as on the request, but the element type is the response line, so a
        /// request cannot be passed back without mapping each line.
        /// </summary>
        public List<ConsolidatedVessInvoiceDetailResponse> ConsolidatedVessInvoiceDetailTemporaries { get; set; }

        /// <summary>
        /// Voucher appears only on the response. The request header has no field for it.
        /// </summary>
        public string Voucher { get; set; }

        public string ReversedInvoiceId { get; set; }
        
        /// <summary>
        /// Nullable, so it reads as null rather than 0 when the invoice reverses nothing.
        /// </summary>
        public int? ReversedInvoiceAttribute { get; set; }

        public string InvoiceCreditNoteReason { get; set; }
        
        public string InvoiceCreditNoteReasonCategoryId { get; set; }
    }
}
