/*
 * Reports one crew member's payslip outcome: the ids, a success flag, and a list of logged errors
 * that is null until set.
 */
using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollPayslipResponseDetail
    {
        public string PayId { get; set; }
        public string CrewId { get; set; }
        public bool IsSuccessfull { get; set; }
        public List<string> LogErrorList { get; set; }
        public bool IsForVesselMaster { get; set; }
    }
}
