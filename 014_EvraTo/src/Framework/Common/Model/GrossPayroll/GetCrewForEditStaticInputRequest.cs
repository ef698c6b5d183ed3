/*
 * Wraps a payroll summary query with one PpcId for editing a crew record's static inputs.
 */
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class GetCrewForEditStaticInputRequest
    {
        public PayrollSummaryRequest PayrollSummaryRequest { get; set; }

        public string PpcId { get; set; }
    }
}
