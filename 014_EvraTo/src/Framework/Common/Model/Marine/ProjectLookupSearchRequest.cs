/*
 * Project lookup filter that adds ProjectDescription and VesselId strings to the members it
 * inherits from BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine
{
    public class ProjectLookupSearchRequest : BasePagedRequest
    {
        public string ProjectDescription { get; set; }
        public string VesselId { get; set; }
    }
}
