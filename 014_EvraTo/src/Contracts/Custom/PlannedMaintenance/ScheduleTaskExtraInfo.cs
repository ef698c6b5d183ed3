/*
 * Extra settings for one schedule task, held in ScheduleTask.ExtraInfo: several id and name
 * fields, a template name, a survey code and a nullable contractor flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTaskExtraInfo
    {
        public string SteId { get; set; }
        public string MlaSourceId { get; set; }
        public string GrdId { get; set; }
        public string GrdName { get; set; }
        public string CmpId { get; set; }
        public string CbtId { get; set; }
        public string TtcId { get; set; }
        public string TemplateName { get; set; }
        public string JobSurveyCode { get; set; }
        public bool? ExternalContractorRequired { get; set; }
    }
}
