/*
 * One payroll period input: its PpiId, the PpcId and PsnId it is keyed by, and a nullable value.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPeriodInputsResponse
    {
        public string PpiId { get; set; }

        public string PpcId { get; set; }

        public string PsnId { get; set; }

        public decimal? PpiValue { get; set; }
    }
}
