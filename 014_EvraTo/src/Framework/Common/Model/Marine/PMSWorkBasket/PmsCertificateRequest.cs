/*
 * Adds a VesselId string to whatever BasePagedRequest declares; the base type's members come along
 * unchanged.
 */
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{
    public class PmsCertificateRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
    }
}
