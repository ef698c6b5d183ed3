/*
 * Header of a consolidated vessel invoice as sent to be saved. It holds the source and destination
 * companies, dates, currency, payment term and total, the detail lines in
 * ConsolidatedVessInvoiceDetailTemporaries, and optional data for reversal and credit notes.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedVessInvoiceHeaderRequest
    {
        /// <summary>
        /// IndId values of detail lines to remove. This list is separate from the detail lines
        /// carried in ConsolidatedVessInvoiceDetailTemporaries.
        /// </summary>
        public List<string> InvoiceDetailLinesIndIdToDelete { get; set; }

        public int Attribute { get; set; }

        public string BankDetailId { get; set; }

        public string CountryId { get; set; }

        public string CurrencyId { get; set; }

        public string DefaultTaxCode { get; set; }

        public string DepartmentId { get; set; }

        /// <summary>
        /// Both DestinationCompanyId and DestinationCoyId exist, as do the matching Source pair.
        /// Nothing in this type keeps either pair in step.
        /// </summary>
        public string DestinationCompanyId { get; set; }

        public string DestinationCoyId { get; set; }

        public string IndId { get; set; }

        public string InvId { get; set; }

        public string InvoiceAddressPreamble { get; set; }

        public string InvoiceCustomerRefNumber { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string NoteDescription { get; set; }

        public int PaymentTerm { get; set; }

        public string SourceCompanyId { get; set; }

        public string SourceCoyId { get; set; }

        public DateTime? TaxPointDate { get; set; }

        public decimal? Total { get; set; }

        public List<ConsolidatedVessInvoiceDetailRequest> ConsolidatedVessInvoiceDetailTemporaries { get; set; }

        /// <summary>
        /// The reversal fields are optional together: ReversedInvoiceAttribute is a nullable int,
        /// so it reads as null rather than 0 when there is no reversal.
        /// </summary>
        public string ReversedInvoiceId { get; set; }

        public int? ReversedInvoiceAttribute { get; set; }

        public string InvoiceCreditNoteReason { get; set; }

        public string InvoiceCreditNoteReasonCategoryId { get; set; }
    }
}
