/*
 * Describes one recruitment tracking status by id and description, along with whether it is
 * active.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRecruitmentTrackingStatusDetailsResponse
    {
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public bool IsStatusActive { get; set; }
    }
}
