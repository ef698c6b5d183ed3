/*
 * Paged request for a vessel's location QR details; the paging members come from BasePagedRequest.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LocationQRDetailRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
    }
}
