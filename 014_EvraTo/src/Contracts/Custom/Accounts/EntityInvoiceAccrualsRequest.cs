/*
 * Asks for accruals of one accounting company at an optional date, with a report-only flag and
 * voucher ids given both as one string and as a list.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Collections.Generic;

    public class EntityInvoiceAccrualsRequest
    {
        public string AccountingCompanyId { get; set; }

        public Nullable<DateTime> AccrualDate { get; set; }

        public bool IsReportOnly { get; set; }

        public string InvoiceVoucherIds { get; set; }

        public List<string> InvoiceVoucherNumbers { get; set; }
    }
}
