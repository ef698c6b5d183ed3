/*
 * Holds EpmId, EphId and VesselId strings, each null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitOtherPermitsRequest
    {
        public string EpmId { set; get; }
        public string EphId { set; get; }
        public string VesselId { set; get; }
    }
}
