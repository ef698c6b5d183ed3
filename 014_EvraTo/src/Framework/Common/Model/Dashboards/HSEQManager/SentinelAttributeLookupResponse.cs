/*
 * One lookup entry: its id, the lookup type it belongs to and its value.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelAttributeLookupResponse
    {
        public string LookupId { get; set; }
        public string LookupType { get; set; }
        public string LookupValue { get; set; }
    }
}
