/*
 * Asks for payslips for a pay id and a set of crew lookups, with a stage flag and an id used for
 * regeneration.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPayslipRequest
    {
        public string PayId { get; set; }
        public List<Lookup> CrewDetails { get; set; }
        /// <summary>
        /// The stage enum travels in JSON as its name, through StringEnumConverter.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PayslipGenerationStage PayslipGenerationFlag { get; set; }
        public string PayslipEttIdForRegeneration { get; set; }
    }
}
