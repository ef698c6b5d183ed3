/*
 * Carries accrual options; order numbers, invoice ids, source types and the not-accrued lists each
 * travel as a single string, and AccrualDate may be null.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccrualsRequest
    {
        public string OrderNumbers { get; set; }

        public string AccountingCompanyId { get; set; }

        public DateTime? AccrualDate { get; set; }

        public bool IsReportOnly { get; set; }

        public string InvoiceHeaderIds { get; set; }

        public string AccountSourceTypes { get; set; }

        public string NotAccruedInvoices { get; set; }

        public string NotAccruedOrders { get; set; }

        public bool IsAccountingCompanyRateApplicable { get; set; }
    }
}
