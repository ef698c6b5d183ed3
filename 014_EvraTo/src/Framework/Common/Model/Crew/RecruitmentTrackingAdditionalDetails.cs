/*
 * Contact and wage details for a crew member in recruitment; CrewExpectedWage is a non-nullable
 * decimal in CrewExpectedWageCurr, so unset reads zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class RecruitmentTrackingAdditionalDetails
    {
        public string CrewPrimaryContactPrefix { get; set; }
        public string CrewPrimaryContact { get; set; }
        public string CrewEmail { get; set; }
        public string CrewCountryOfResidence { get; set; }
        public decimal CrewExpectedWage { get; set; }
        public string CrewExpectedWageCurr { get; set; }
    }
}
