/*
 * Paged vessel search filter. Paging fields come from BasePagedRequest, and this type adds vessel
 * name, VtyId, CountryId and VssId.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class HOBGroupVesselSearchRequest : BasePagedRequest
    {
        public string VesName { get; set; }

        public string VtyId { get; set; }

        public string CountryId { get; set; }

        public string VssId { get; set; }
    }
}
