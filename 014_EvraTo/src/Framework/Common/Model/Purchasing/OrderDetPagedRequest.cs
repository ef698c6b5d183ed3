/*
 * Order query that adds CoyId, VesId and a FilterType string to the members inherited from
 * BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderDetPagedRequest : BasePagedRequest
    {
        public string CoyId { get; set; }
        public string VesId { get; set; }
        public string FilterType { get; set; }
    }
}
