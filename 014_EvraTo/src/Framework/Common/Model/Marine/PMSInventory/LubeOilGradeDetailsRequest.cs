/*
 * Pages lube oil grade details for one vessel through BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LubeOilGradeDetailsRequest : BasePagedRequest
    {
        public string VesId { get; set; }
    }
}
