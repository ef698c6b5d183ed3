/*
 * Request with a vessel id and an input currency, both plain strings.
 */
namespace EvraTo.Contracts.Custom.Request
{
    public class GetCashAdvancePendingRequest
    {
        public string VesselId { get; set; }
        public string InputCurrency { get; set; }
    }
}
