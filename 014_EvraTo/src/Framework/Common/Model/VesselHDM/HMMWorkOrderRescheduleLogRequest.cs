/*
 * Reads the reschedule log for HdwId, with GetActive as a filter flag.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class HMMWorkOrderRescheduleLogRequest
    {
        public string HdwId { get; set; }
        public bool GetActive { get; set; }
    }
}
