/*
 * Plain property bag carrying PosId and PsfId strings, both null until set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPortCallHeaderDetailRequest
    {
        public string PosId { get; set; }
        public string PsfId { get; set; }

    }
}
