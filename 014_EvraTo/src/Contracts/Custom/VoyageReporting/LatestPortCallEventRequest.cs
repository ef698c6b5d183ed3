/*
 * Asks for the latest port call event for a vessel, position and PsfId, with an IsForFAOP flag.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class LatestPortCallEventRequest
    {
        public string VesId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
        public bool IsForFAOP { get; set; }
    }
}
