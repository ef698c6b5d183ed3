/*
 * Pairs a Success flag, false by default, with an optional ErrorMessage.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class AddRecruitedCandidateResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
