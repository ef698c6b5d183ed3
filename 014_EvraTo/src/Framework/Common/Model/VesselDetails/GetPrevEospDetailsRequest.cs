/*
 * Carries PosId, VesId and PsfId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPrevEospDetailsRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string PsfId { get; set; }

    }
}
