/*
 * Four string search criteria, each null unless the caller sets it.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class IHMExtractSearchRequest
    {
        public string Provider { get; set; }
        public string VesId { get; set; }
        public string IMO { get; set; }
        public string ProviderId { get; set; }
    }
}
