/*
 * Carries one TimeSlot string.
 */
namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class ValidateELBOnCompleteResponse
    {
        public string TimeSlot { get; set; }
    }
}
