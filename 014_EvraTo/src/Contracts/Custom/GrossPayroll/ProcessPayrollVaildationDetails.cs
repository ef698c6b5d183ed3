/*
 * Gathers per-period facts used in payroll processing checks: status, client, a timesheet flag, an
 * input transaction count and an extra-crew flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ProcessPayrollVaildationDetails
    {
        public string PayId { get; set; }
        public string PayrollStatusId { get; set; }
        public string PayName { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public bool? IsTimesheetApplicableForClient { get; set; }
        public int InputTransactionCount { get; set; }
        public string PpcId { get; set; }
        public bool IsExtraCrew { get; set; }
    }
}
