/*
 * Names an accounting company, a posting date and the voucher ids to post. PostingDate is not
 * nullable and reads DateTime.MinValue if never set.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    public class CrewAllotmentInvoicePostingRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime PostingDate { get; set; }
        public List<string> VoucherIds { get; set; }
    }
}
