/*
 * Response shape for one accounting company's extra settings: an AceId and a CoyId plus numbered
 * nullable decimal limits in five groups, covering credit notes, invoices, journals, sales credit
 * notes and sales invoices. Each group runs from 1 to 5 except the journal group, which runs to 6.
 * A null limit means no value was supplied, which callers must treat apart from zero.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class AcccompanyextraInfoResponse
    {
        /// <summary>
        /// Nullable&lt;decimal&gt; is the same type as decimal?, so null and 0 are separate states
        /// here.
        /// </summary>
        public Nullable<decimal> AceCreditNoteLimit1 { get; set; }
        public Nullable<decimal> AceCreditNoteLimit2 { get; set; }
        public Nullable<decimal> AceCreditNoteLimit3 { get; set; }
        public Nullable<decimal> AceCreditNoteLimit4 { get; set; }
        public Nullable<decimal> AceCreditNoteLimit5 { get; set; }
        /// <summary>
        /// AceId and CoyId are plain strings with no checks, so either may arrive null or empty.
        /// </summary>
        public string AceId { get; set; }
        public Nullable<decimal> AceInvoiceLimit1 { get; set; }
        public Nullable<decimal> AceInvoiceLimit2 { get; set; }
        public Nullable<decimal> AceInvoiceLimit3 { get; set; }
        public Nullable<decimal> AceInvoiceLimit4 { get; set; }
        public Nullable<decimal> AceInvoiceLimit5 { get; set; }
        /// <summary>
        /// Journal limits have six entries, one more than every other group in this class.
        /// </summary>
        public Nullable<decimal> AceJournalLimit1 { get; set; }
        public Nullable<decimal> AceJournalLimit2 { get; set; }
        public Nullable<decimal> AceJournalLimit3 { get; set; }
        public Nullable<decimal> AceJournalLimit4 { get; set; }
        public Nullable<decimal> AceJournalLimit5 { get; set; }
        public Nullable<decimal> AceJournalLimit6 { get; set; }
        public Nullable<decimal> AceSalesCreditNoteLimit1 { get; set; }
        public Nullable<decimal> AceSalesCreditNoteLimit2 { get; set; }
        public Nullable<decimal> AceSalesCreditNoteLimit3 { get; set; }
        public Nullable<decimal> AceSalesCreditNoteLimit4 { get; set; }
        public Nullable<decimal> AceSalesCreditNoteLimit5 { get; set; }
        public Nullable<decimal> AceSalesInvoiceLimit1 { get; set; }
        public Nullable<decimal> AceSalesInvoiceLimit2 { get; set; }
        public Nullable<decimal> AceSalesInvoiceLimit3 { get; set; }
        public Nullable<decimal> AceSalesInvoiceLimit4 { get; set; }
        public Nullable<decimal> AceSalesInvoiceLimit5 { get; set; }
        public string CoyId { get; set; }
    }
}
