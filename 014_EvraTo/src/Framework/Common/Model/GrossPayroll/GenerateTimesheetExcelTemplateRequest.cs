/*
 * Lists the timesheet Excel templates to build and the crew planning statuses to include.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GenerateTimesheetExcelTemplateRequest
    {
        public List<TimesheetExcelTemplateRequest> TimesheetExcelTemplate { get; set; }

        /// <summary>
        /// ItemConverterType applies StringEnumConverter to each list element, so statuses travel
        /// as enum names in JSON.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<CrewPlanningStatus> IncludedPlanningStatus { get; set; }
    }
}
