using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Paged request for vessel prepayment lines of one accounting company.
    /// </summary>
    public class VesselPrepaymentLineDetailPagedRequest
    {
        /// <summary>
        /// Accounting company ID should always be a child account company
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Paged request
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
