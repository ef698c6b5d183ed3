/*
 * Carries a single VesselId string, null unless the caller sets it.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class ExpectedReceiveItemRequest
    {
        public string VesselId { get; set; }
    }
}
