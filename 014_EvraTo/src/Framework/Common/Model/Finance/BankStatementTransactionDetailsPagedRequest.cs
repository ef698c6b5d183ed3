/*
 * Wraps a bank statement transaction filter together with paging settings, for a paged transaction
 * listing.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementTransactionDetailsPagedRequest
    {
        public BankStatementTransactionDetailsRequest FilterRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
