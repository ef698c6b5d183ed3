/*
 * Pairs shared paging with a VoucherRequest. The property named request is in lowercase.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VoucherPagedRequest
    {
        #region [Public Properties]
        public PagedRequest PagedRequest { get; set; }
        public VoucherRequest request { get; set; }
        #endregion
    }
}
