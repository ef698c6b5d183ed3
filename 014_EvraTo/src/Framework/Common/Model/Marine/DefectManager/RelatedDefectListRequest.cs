/*
 * Requests defects related to one component on a vessel, on top of the members inherited from
 * BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class RelatedDefectListRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
