using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    /// <summary>
    /// Filter for listing emission control area entries within a date range.
    /// </summary>
    public class RENTEVIADetailRequest
    {
        public string? VesselId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Each status in the list is serialized by name, not number, so renaming an RENTEVIAStatus
        /// member breaks existing callers.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<RENTEVIAStatus>? RENTEVIAStatus { get; set; }
        public string? PortName { get; set; }
        public string? CharterName { get; set; }
        public bool IsActive { get; set; }
    }
}
