/*
 * Definition of a payroll validation entry: id, error code and texts, display name, resolution
 * instructions, UDFName and ValidationType.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ValidationMaster
    {
        public string PvlId { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string ValidatedMessage { get; set; }
        public string DisplayName { get; set; }
        public string InstructionToResolve { get; set; }
        public string UDFName { get; set; }
        public string ValidationType { get; set; }
    }
}
