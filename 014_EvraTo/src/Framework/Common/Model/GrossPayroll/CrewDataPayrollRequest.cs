/*
 * Selects one crew member's payroll data by SetId, CrewId and PayId, with an estimated earnings
 * processing flag.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewDataPayrollRequest
    {
        public string SetId { get; set; }

        public string CrewId { get; set; }

        public string PayId { get; set; }

        public bool ProcessEstimatedEarnings { get; set; }
    }
}
