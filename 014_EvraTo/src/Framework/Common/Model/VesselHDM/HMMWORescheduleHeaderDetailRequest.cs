/*
 * Loads reschedule header detail for the VesselId and HdwId pair.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class HMMWORescheduleHeaderDetailRequest
    {
        public string VesselId { get; set; }
        public string HdwId { get; set; }
    }
}
