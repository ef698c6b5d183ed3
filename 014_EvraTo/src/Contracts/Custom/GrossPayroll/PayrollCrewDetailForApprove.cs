/*
 * Names one crew member within a payroll by pay id, crew id and set id, for approval.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewDetailForApprove
    {
        public string PayId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
    }
}
