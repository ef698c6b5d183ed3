/*
 * Names a vessel, a CthId and an optional audit log table. The table enum is serialized by its
 * member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewTeamDetailAuditLogRequest
    {
        public string VesselId { get; set; }
        public string CthId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Vessel.CrewOnboardAuditLogTable? OblIdTable { get; set; }
    }
}
