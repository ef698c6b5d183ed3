/*
 * Header values for the preview payslip: client description, pay name and two non-nullable send
 * flags.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PreviewPayslipHeaderResponse
    {
        public string CliDescription { get; set; }
        public string PayName { get; set; }
        public bool SendPayslipToVesselMaster { get; set; }
        public bool SendPayslipToSeafarer { get; set; }
    }
}
