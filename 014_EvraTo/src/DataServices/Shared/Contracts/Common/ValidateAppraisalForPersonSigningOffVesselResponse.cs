/*
 * Reports whether a sign-on meeting and a mid-term feedback exist, and whether both are to be
 * enforced, for a person signing off a vessel.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ValidateAppraisalForPersonSigningOffVesselResponse
    {
        public bool IsSignonMeetingExists { get; set; }
        public bool IsMidTermFeedbackExists { get; set; }
        public bool IsEnforceSignOnMeetingAndFeedback { get; set; }
        
    }
}
