/*
 * Carries PosId and VesId strings; both remain null unless assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPreviousDraftDetailForPortRequest
    {
        public string PosId { get; set; }
        public string VesId { get; set; }

    }
}
