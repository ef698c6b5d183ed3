/*
 * Holds PosId and PsfId strings; neither is checked or defaulted here.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPrevRunningHrsForPortEventRequest
    {
        public string PosId { get; set; }
        public string PsfId { get; set; }
    }
}
