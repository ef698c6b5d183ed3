/*
 * Carries an invoice header for posting to accounts: ids, total, dates, text, currency, detail
 * lines and an attached document as bytes.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PostToAccountRequest
    {
        public string PayId { get; set; }
        public string CoyId { get; set; }
        public string CmpId { get; set; }

        public decimal InhTotal { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?, so both dates may be null.
        /// </summary>
        public Nullable<DateTime> DatePosted { get; set; }
        public Nullable<DateTime> DateRecorded { get; set; }
        public string InhText { get; set; }
        public string InhCurrency { get; set; }
        public List<InvoiceDetailLineRequest> InvoiceDetailLines { get; set; }

        public byte[] DocumentDetails { get; set; }

        public bool IsSignedStampRequired { get; set; }
        
        public DateTime? PortageSignedOn { get; set; }

        /// <summary>
        /// Not nullable, unlike the dates above, so it reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime PayPeriodEndDate { get; set; }
    }
}
