/*
 * Asks for one vessel's tank summary by discharge type and date. DischargeDate is non-nullable, so
 * omitting it leaves DateTime.MinValue.
 */
using System;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DischargeTankSummaryRequest
    {
        public string VesselId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeType DischargeType { get; set; }

        public DateTime DischargeDate { get; set; }
    }
}
