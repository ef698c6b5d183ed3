/*
 * Search filter for NAN records. It narrows by planning, company, mobilisation cell, fleet and
 * notification id lists, a status list, a due-date range and a last-updated day count, and it has
 * two flags for overdue or all records.
 */
using System;

using System.Collections.Generic;




using Newtonsoft.Json;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewNANSearchRequest

    {

        public List<string> PlanningCellIds { get; set; }

        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each list element, so the statuses
        /// travel as a JSON array of member names rather than numbers.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<EvraTo.DataServices.Shared.Enumerations.Crew.CrewLOIStatus> NANResponseStatus { get; set; }

        public List<string> CmpCellIds { get; set; }

        public bool FetchNANOverdue { get; set; }

        public bool FetchAllNAN { get; set; }

        public DateTime? NANDueFrom { get; set; }

        public DateTime? NANDueBy { get; set; }

        public List<string> AssignmentNotificationIds { get; set; }
        public List<string> FleetIds { get; set; }
        public List<string> MobilizationCellIds { get; set; }
        /// <summary>
        /// A plain int, so it stays 0 when the caller leaves it out of the JSON.
        /// </summary>
        public int LastUpdatedDays { get; set; }

    }

}
