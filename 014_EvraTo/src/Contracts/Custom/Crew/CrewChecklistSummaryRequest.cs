/*
 * Request filter for the checklist summary dashboard. Both enum fields are written and read as
 * member names through StringEnumConverter rather than as numbers.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewChecklistSummaryRequest
    {
        public string CplId { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ChecklistSummaryDashboardType DashboardType { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ChecklistSummaryType? ChecklistType { get; set; }
        public string CMPCellId { get; set; }
    }
}
