/*
 * Reports bank file generation with a Success flag, a message, any exception text and the produced
 * FileName.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BankFileGenerationResponse
    {
        public bool Success { get; set; }
        public string MessageContent { get; set; }
        public string ExceptionMessage { get; set; }
        public string FileName { get; set; }
    }
}
