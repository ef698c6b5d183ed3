/*
 * Pairs a crew and SvlId with an employment type string and a wage scale required flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class EmploymentTypeWagesDetails
    {
        public string CrewId { get; set; }
        public string SvlId { get; set; }
        public string EmploymentType { get; set; }
        public bool IsWageScaleRequired { get; set; }
    }
}
