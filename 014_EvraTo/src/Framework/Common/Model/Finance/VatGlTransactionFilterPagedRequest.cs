/*
 * Wraps a VatGlTransactionFilter with a shared PagedRequest so filtering and paging travel
 * together.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VatGlTransactionFilterPagedRequest
    {
        #region [public Properties]
        public VatGlTransactionFilter GLTFilterRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
        #endregion [public Properties]
    }
}
