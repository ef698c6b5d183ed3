/*
 * Ids for validating a bulk adjustment; PpcIds is one string, not a list.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ValidateCrewBulkAdjustmentRequest
    {
        public string PayrollPeriodId { get; set; }
        public string PayItemId { get; set; }
        public string PpcIds { get; set; }
    }
}
