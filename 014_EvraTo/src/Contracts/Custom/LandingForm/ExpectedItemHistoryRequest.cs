/*
 * Holds five string filter fields for a request; any left unset stays null, as nothing here
 * assigns defaults.
 */
namespace EvraTo.Contracts.Custom.LandingForm
{
    public class ExpectedItemHistoryRequest
    {
        public string VesId { get; set; }
        public string LandingFormId { get; set; }
        public string SourceId { get; set; }
        public string MlaIdReason { get; set; }
        public string ItemName { get; set; }
    }
}
