/*
 * Filters an oil major requirements fetch by department, vessel, a senior officer flag and a list
 * of rank ids that may be null.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.Crew
{
    public class FetchCrewOilMajorRequirementsRequest
    {
        public string DepartmentId { get; set; }
        public string VesselId { get; set; }
        public bool IsSeniorOfficer { get; set; }
        public List<string> RankIds { get; set; }
    }
}
