/*
 * Validates one crew member's service within a PayId, with a flag for validation run while closing
 * payroll.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ServiceValidationRequest
    {
        public string PayId { get; set; }

        public string CrewId { get; set; }

        public bool IsForClosePayroll { get; set; }
    }
}
