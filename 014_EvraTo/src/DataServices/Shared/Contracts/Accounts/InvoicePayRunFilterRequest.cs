using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoicePayRunFilterRequest
    {
        public string MenuItem { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string SearchText { get; set; }
    }
}
