/*
 * Combines a SearchVoucherRequest with its PagedRequest so that a voucher search and its paging
 * travel together in one object.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SearchVoucherRequestPaged
    {
        #region Properties

        public SearchVoucherRequest SearchVoucherRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }

        #endregion
    }
}
