/*
 * Identifies one port event by vessel, position and event id.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PortEventRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
    }
}
