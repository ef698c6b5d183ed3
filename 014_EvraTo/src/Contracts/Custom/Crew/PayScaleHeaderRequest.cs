/*
 * Request keyed by vessel and wage group type, with a pay scale header name.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PayscaleHeaderRequest
    {
        public string VesselId { get; set; }
        public string WageGroupTypeId { get; set; }
        public string PayscaleHeaderName { get; set; }
    }
}
