/*
 * Pairs a GL transaction filter with paging settings so that both are passed as one object.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GLTransactionFilterPagedRequest
    {
        /// <summary>
        /// Both members start as null! and are expected to be set before use.
        /// </summary>
        public GLTransactionFilter FilterRequest { get; set; } = null!;

        public PagedRequest PagedRequest { get; set; } = null!;
    }
}
