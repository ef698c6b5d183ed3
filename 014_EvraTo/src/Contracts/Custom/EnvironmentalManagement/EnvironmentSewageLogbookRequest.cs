/*
 * Filter for fetching sewage logbook records: the Part B report filter plus VgtId and
 * LogbookTypeId. Unset strings and dates stay null, and the three flags default to false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentSewageLogbookRequest
    {
        public string VesselId { get; set; }
        public string VgtId { get; set; }
        public string LogbookTypeId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public bool GetDeletedRecords { get; set; }
        public string RecordId { get; set; }
        public bool ForPrint { get; set; }
        public bool IsValidateElectronicLogbookDate { get; set; }
    }
}
