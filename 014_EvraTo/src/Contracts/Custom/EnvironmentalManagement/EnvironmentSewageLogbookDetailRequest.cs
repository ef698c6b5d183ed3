/*
 * Sign-off request for the sewage logbook, shaped like the Part B sign-off request except that its
 * rows are EnvironmentSewageLogbookResponse records. Unset dates stay null and IsLogbookActivated
 * defaults to false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentSewageLogbookDetailRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public EnvironmentalManagerLogbookType? LogbookType { get; set; }
        public string VesselId { get; set; }
        public DateTime? LogbookSignOffDate { get; set; }
        public List<EnvironmentSewageLogbookResponse> LogbookSignOffDetail { get; set; }

        public DateTime? LastApprovedCutOffDate { get; set; }

        public bool IsLogbookActivated { get; set; }

        public DateTime? InactiveLogbookStartDate { get; set; }

    }
}
