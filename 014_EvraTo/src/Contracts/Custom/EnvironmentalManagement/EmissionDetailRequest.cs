/*
 * Query for one vessel's emissions between StartDate and EndDate, with EmissionType sent by name
 * through StringEnumConverter.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EmissionDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EmissionType EmissionType { get; set; }
    }
}
