/*
 * Holds four integer counts; as non-nullable ints they read 0 when unset, the same as a real zero.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitLegendsResponse
    {
        public int PlannedCount { set; get; }
        public int AwaitingMasterCount { set; get; }
        public int AwaitingOfficeCount { set; get; }
        public int AwaitingClosureCount { set; get; }
    }
}
