/*
 * PsfId, PosId and StartEventId strings that together locate the port event to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeletePortEventRequest
    {
        public string PsfId { get; set; }
        public string PosId { get; set; }
        public string StartEventId { get; set; }


    }
}
