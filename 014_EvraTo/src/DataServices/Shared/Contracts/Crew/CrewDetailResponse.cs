/*
 * Carries a crew id, company number and related tracking, education and cadet program ids
 * alongside an ErrorMessage string in one response object.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewDetailResponse
    {
        public string CrewId { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string RecruitmentTrackingId { get; set; }
        public string ErrorMessage { get; set; }
        public string EducationDetailsId { get; set; }
        public string CadetProgramDetailsId { get; set; }
    }
}
