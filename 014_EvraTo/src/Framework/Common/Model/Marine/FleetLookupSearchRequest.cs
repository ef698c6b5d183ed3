/*
 * Pairs a FleetDescription filter with a PagedRequest, and both stay null unless the caller sets
 * them.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class FleetLookupSearchRequest
    {
        public string FleetDescription { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
