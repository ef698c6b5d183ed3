/*
 * Sign-off request for a Part B logbook. It names the vessel and logbook type, the sign-off date,
 * and the report rows being signed off, which reuse EnvironmentORBPartBLogbookReportResponse.
 * LogbookType travels as its enum name or as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentORBPartBLogbookDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalManagerLogbookType? LogbookType { get; set; }
        public string VesselId { get; set; }
        public DateTime? LogbookSignOffDate { get; set; }
        public List<EnvironmentORBPartBLogbookReportResponse> LogbookSignOffDetail { get; set; }

        public DateTime? LastApprovedCutOffDate { get; set; }

        public bool IsLogbookActivated { get; set; }

        public DateTime? InactiveLogbookStartDate { get; set; }

    }
}
