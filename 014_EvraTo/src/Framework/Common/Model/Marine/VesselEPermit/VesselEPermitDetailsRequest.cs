/*
 * Holds four id strings, EpmId, EphId, VesselId and SsmId, each null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitDetailsRequest
    {
        public string EpmId { set; get; }
        public string EphId { set; get; }
        public string VesselId { set; get; }
        public string SsmId { get; set; }
    }
}
