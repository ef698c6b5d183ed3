/*
 * Filter for fetching Part B logbook report rows for one vessel. FromDate and ToDate are nullable
 * and may be left open, and the three flags default to false when the caller omits them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentORBPartBLogbookReportRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public bool GetDeletedRecords { get; set; }
        public string RecordId { get; set; }
        public bool ForPrint { get; set; }
        public bool IsValidateElectronicLogbookDate { get; set; }
    }
}
