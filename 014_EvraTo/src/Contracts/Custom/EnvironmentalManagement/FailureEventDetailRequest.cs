/*
 * Filters failure events by vessel and an optional discharge code.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class FailureEventDetailRequest
    {
        public string VesselId { get; set; }
        public int? DischargeCode { get; set; }
    }
}
