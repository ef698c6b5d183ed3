/*
 * Page settings for one AccountingCompanyId, plus IsFetchForFinalisePayment, a bool that reads
 * false when omitted.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConfirmAndFinaliseInvoicesPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }

        public string AccountingCompanyId { get; set; }

        public bool IsFetchForFinalisePayment { get; set; }
    }
}
