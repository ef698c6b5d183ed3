/*
 * Carries VesselId and VgtId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselCargoDetailRequest
    {
        public string VesselId { get; set; }
        public string VgtId { get; set; }
    }
}
