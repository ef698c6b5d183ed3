/*
 * Extends the base paged request with an ArInvRequest that holds the actual filter criteria.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ArInvPagedRequest : BasePagedRequest
    {
        public ArInvRequest ArInvRequest { get; set; }
    }
}
