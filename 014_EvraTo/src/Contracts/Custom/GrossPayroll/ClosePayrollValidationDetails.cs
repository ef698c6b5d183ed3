/*
 * Gathers, for one pay, client and crew member, the values used when closing a payroll. These are
 * current and previous status ids at pay and crew level, client flags, PayPeriodClosureBehaviour
 * and SalaryAccountCount.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClosePayrollValidationDetails
    {
        public string PayId { get; set; }

        public string PayrollStatusId { get; set; }

        public string PreviousPayrollStatusId { get;  set; }

        public string PayName { get; set; }

        public string ClientId { get; set; }

        public string ClientName { get; set; }

        public bool IsPortageApplicableForClient { get; set; }

        /// <summary>
        /// IsClientExcludedFromPayments is the only nullable flag here, so it alone can be null
        /// rather than false.
        /// </summary>
        public bool? IsClientExcludedFromPayments { get; set; }

        public string PpcId { get;  set; }

        public string CrewName { get; set; }

        public int PayPeriodClosureBehaviour { get; set; }

        public string CrewStatusId { get; set; }

        public string CrewPreviousPayrollStatusId { get; set; }

        public int SalaryAccountCount { get; set; }
    }
}
