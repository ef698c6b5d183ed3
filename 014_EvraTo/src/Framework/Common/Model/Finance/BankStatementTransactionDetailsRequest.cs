/*
 * Filters bank statement transactions by account number and company, with optional from and to
 * dates that stay null when unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementTransactionDetailsRequest
    {
        public string AccountNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string CoyId { get; set; }
    }
}
