/*
 * Names the JjdId and vessel whose JSA status history is being requested.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JsaStatusTrackerRequest
    {
        public string JjdId { get; set; }
        public string VesselId { get; set; }
    }
}
