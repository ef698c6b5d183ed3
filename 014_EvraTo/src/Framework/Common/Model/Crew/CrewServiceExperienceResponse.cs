/*
 * Gives a crew id's experience in days for a budgeted rank; the day count is nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewServiceExperienceResponse
    {
        public string CrewId { get; set; }
        public string RankIdBudgeted { get; set; }
        public int? ExperienceInDays { get; set; }
    }
}
