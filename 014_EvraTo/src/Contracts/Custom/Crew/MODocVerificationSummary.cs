/*
 * Holds a single count of documents awaiting validation.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MODocVerificationSummary
    {
        public int AwaitingValidationCount { get; set; }
    }
}
