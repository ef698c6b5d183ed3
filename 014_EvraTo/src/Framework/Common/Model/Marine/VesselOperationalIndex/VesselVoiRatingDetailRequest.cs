/*
 * Extends BasePagedRequest with a single VesselId naming the vessel whose rating details are
 * requested.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.VesselOperationalIndex
{
    public class VesselVoiRatingDetailRequest : BasePagedRequest {
        
            public string VesselId { get; set; }
        }
    }
