/*
 * Describes one payroll column: its id, label and group, whether it is a deduction, an integer pay
 * attribute, a pay scale item code, and flags for letter use and visibility.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollColumnHeader
    {
        public string HeaderId { get; set; }
        public string HeaderName { get; set; }
        public string GroupName { get; set; }
        public bool IsDeduction { get; set; }
        public int PayAttribute { get; set; }
        public string PayScaleItemCode { get; set; }
        public bool IsRequiredForLetter { get; set; }
        public bool IsColumnVisible { get; set; }
    }
}
