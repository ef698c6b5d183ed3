/*
 * Request naming a vessel and a source record, with a flag that turns off fetching links.
 */
namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MarineCorrectiveActionDetailRequest
    {
        public string VesId { get; set; }
        public string VlkIdSourceType { get; set; }
        public string SourceId { get; set; }
        public bool IsFetchLinksDisabled { get; set; }
    }
}
