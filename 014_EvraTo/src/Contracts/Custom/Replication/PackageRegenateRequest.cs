/*
 * Asks to regenerate packages for one site, optionally narrowed to a package subtype sent by its
 * enum name.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageRegenateRequest
    {
        public int SiteId { get; set; } 
        [JsonConverter(typeof(StringEnumConverter))]
        public PackageSubType? PackageSubType { get; set; }
    }
}
