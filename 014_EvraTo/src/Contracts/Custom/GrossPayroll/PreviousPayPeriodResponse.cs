/*
 * Pairs a current pay id with the previous one and its name.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PreviousPayPeriodResponse
    {
        public string CurrentPayId { get; set; }
        public string PreviousPayId { get; set; }
        public string PayName { get; set; }
    }
}
