/*
 * Defines a string-only filter and a list request that wraps it; the list request derives from
 * BasePagedRequest and also carries its own PagedRequest property alongside the filter.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PFARTxToInvGetListRequest
    {
        public string CoyId { get; set; }
        public string InhVoyCode { get; set; }
        public string InhAgentAccount { get; set; }
        public string InhVoucher { get; set; }
    }
    public class PFARTxToInvListRequest : BasePagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public PFARTxToInvGetListRequest Request { get; set; }
    }
}
