/*
 * Carries a PtkId, ServiceId and leaver switch for a validation request.
 */
namespace EvraTo.Contracts.Custom.ZENNOZA
{
    public class ValidateImportedTimesheetsRequest
    {
        public string PtkId { get; set; }
        public string ServiceId { get; set; }
        public bool IsLeaver { get; set; }
    }
}
