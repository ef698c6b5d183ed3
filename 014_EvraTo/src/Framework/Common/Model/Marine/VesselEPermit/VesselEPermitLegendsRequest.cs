/*
 * Holds a single VesselId string, null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitLegendsRequest
    {
        public string VesselId { set; get; }
    }
}
