/*
 * Pairs a PpcId with a PsnId for validation.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ValidateZENNOZAMultiTypeBulkAdjustmentRequest
    {
        public string PpcId { get; set; }
        public string PsnId { get; set; }
    }
}
