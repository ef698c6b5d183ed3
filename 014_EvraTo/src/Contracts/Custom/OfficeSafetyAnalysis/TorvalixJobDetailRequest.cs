/*
 * Carries the filters for a job detail query: vessel, job types, statuses, name, risk type, date
 * range and explicit job ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixJobDetailRequest
    {
        public string VesselId { get; set; }
        public List<string> JobTypeIdList { get; set; }
        public List<string> StatusIdList { get; set; }
        
        public string JobName { get; set; }
        /// <summary>
        /// Sent as the enum member name; null when no risk type is given.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public RiskAssessment? RiskType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public List<string> JobIds { get; set; }        
    }
}
