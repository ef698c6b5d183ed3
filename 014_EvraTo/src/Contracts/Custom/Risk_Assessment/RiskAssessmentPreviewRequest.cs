/*
 * Filter for previewing vessel risk assessments by vessel, assessment, status, date range, level,
 * activity text, system areas and overdue state.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskAssessmentPreviewRequest
    {
        public string VesselId { get; set; }
        public string RiskAssessmentVesselId { get; set; }
        public bool ActiveStatus { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// The attribute still applies to RiskAssessment across the blank line; being non-nullable,
        /// an omitted value deserializes to the enum's default.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]

        public RiskAssessment RiskAssessment { get; set; }
        public string WorkActivityDescription { get; set; }
        public List<string> SystemAreaIdList { get; set; }
        public bool IsOverDue { get; set; }
    }
}
