/*
 * Returns, for one pay id, whether its status changed and any error message.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollProcessResponse
    {
        public string PayId { get; set; }
        public bool IsStatusChanged { get; set; }
        public string ErrorMessage { get; set; }
    }
}
