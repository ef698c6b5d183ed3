/*
 * Requests payslips for several crew ids under one PayId at a given generation stage.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GenerateMultiVesselPaySlipRequest
    {
        public List<string> CrewIds { get; set; }

        public string PayId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET read and write this enum by name rather than by
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PayslipGenerationStage PayslipGenerationFlag { get; set; }
    }
}
