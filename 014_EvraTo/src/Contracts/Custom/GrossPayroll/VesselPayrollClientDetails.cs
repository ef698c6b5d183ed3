/*
 * Payroll client summary for a vessel: description, period name, status, pay scale type and three
 * int counts defaulting to 0.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class VesselPayrollClientDetails
    {
        public string ClientDescription { get; set; }
        public string PayPeriodName { get; set; }
        public string StatusId { get; set; }
        public string PayScaleType { get; set; }
        public int PayscalesAssignedCount { get; set; }
        public int ExpiredPayscalesCount { get; set; }
        public int PayscalesWithCBAMissingCount { get; set; }
    }
}
