/*
 * Extends the base paged request with vessel cash account filters and a further PagedRequest
 * property of its own.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCashAccountRequest: BasePagedRequest
    {
        public VesselCashAccountSearchRequest VesselCashAccountSearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }

    }
}
