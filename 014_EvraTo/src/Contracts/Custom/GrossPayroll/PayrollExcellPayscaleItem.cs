/*
 * Describes one pay scale item as a payroll Excel column: id, name, attribute, group, column
 * number, code and column-type flags, plus a separate column id for sorting contractual earnings.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExcellPayscaleItem
    {
        public string PsnId { get; set; }
        public string PsnName { get; set; }
        public int PsnAttribute { get; set; }
        public string HeaderGroupName { get; set; }
        public int ColumnNumber { get; set; }
        public bool IsContractualEarnings { get; set; }
        public int ColumnIdForContractEarnignSort { get; set; }

        public string PSN_Code { get; set; }
        public bool IsForAccumulativeColumn { get; set; }
        public bool IsAllowanceColumn { get; set; }
    }
}
