/*
 * Combines insurance search criteria with paging settings; both parts start null on a new
 * instance.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SearchVesselInsuranceDetailsPagedRequest
    {
        public VesselInsuranceDetailsRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
