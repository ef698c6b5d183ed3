/*
 * Carries VesselId and JobId strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRoundJobParameterRequest
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }
    }
}
