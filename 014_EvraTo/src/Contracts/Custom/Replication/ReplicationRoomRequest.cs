/*
 * Request choosing which replication result listing to return, along with OS version name, company
 * id and version strings. The listing kind travels in JSON as its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Replication.ReplicationResultListing ReplicationResultFor { get; set; }
        public string OsVersionName { get; set; }
        public string CompanyId { get; set; }
        public string ShipsureVersion { get; set; }
    }
}
