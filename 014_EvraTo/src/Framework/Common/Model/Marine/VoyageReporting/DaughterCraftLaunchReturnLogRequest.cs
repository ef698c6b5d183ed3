/*
 * Paged request filtered by one PosId; the paging fields come from BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DaughterCraftLaunchReturnLogRequest : BasePagedRequest
    {
        public string PosId { get; set; }
    }
}
