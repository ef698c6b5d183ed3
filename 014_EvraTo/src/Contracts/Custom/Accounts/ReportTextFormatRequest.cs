/*
 * Filters for a text-format report: company, date range, which report to run from the
 * InvoiceReportMaster enum, and optional voucher, journal, account and auxiliary ranges or codes.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ReportTextFormatRequest
    {
        public string AccountingCompanyId { get; set; } = default!;
        public DateTime? FromDate { get; set; } = default!;
        public DateTime? ToDate { get; set; } = default!;
        /// <summary>
        /// ReportRptName is a nullable enum, so null means no report was chosen rather than the
        /// enum's first member.
        /// </summary>
        public InvoiceReportMaster? ReportRptName { get; set; } = default!;
        /// <summary>
        /// The range and code filters below have no initializers and are null unless the caller
        /// supplies them.
        /// </summary>
        public string VoucherFrom { get; set; }
        public string VoucherTo { get; set; }
        public string JournalType { get; set; }
        public string JournalDesc { get; set; }
        public string AccountFrom { get; set; }
        public string AccountTo { get; set; }
        public string AuxTypeDescription { get; set; }
        public string AuxShortCode { get; set; }
    }
}
