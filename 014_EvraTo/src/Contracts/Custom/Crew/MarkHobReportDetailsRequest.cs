/*
 * Sets a Hob report's active flag, identifying the report by report id and group id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MarkHobReportDetailsRequest
    {
        public string HobReportId { get; set; }
        public string HobGroupId { get; set; }
        public bool IsHobReportActive { get; set; }
    }
}
