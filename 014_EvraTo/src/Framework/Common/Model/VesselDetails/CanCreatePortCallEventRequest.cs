/*
 * Position-list and vessel string IDs sent when checking whether a port call event may be created.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CanCreatePortCallEventRequest
    {
        public string PositionListId { get; set; }
        public string VesselId { get; set; }
    }
}
