/*
 * Holds EphId, VesselId and EpmId strings, all null until set.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitStatusTrackerRequest
    {
        public string EphId { set; get; }
        public string VesselId { set; get; }
        public string EpmId { set; get; }
    }
}
