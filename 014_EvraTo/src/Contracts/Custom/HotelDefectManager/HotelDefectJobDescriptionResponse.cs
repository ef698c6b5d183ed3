/*
 * Holds one job description result, pairing JobDescriptionId with JobDescription and
 * JobGuidelineTemplateId with JobGuidelineTemplateText, plus a non-nullable IsCritical.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobDescriptionResponse
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string JobDescriptionId { get; set; }
        public string JobDescription { get; set; }
        public string JobType { get; set; }
        public string JobGuidelineTemplateId { get; set; }
        public string JobGuidelineTemplateText { get; set; }
        public bool IsCritical { get; set; }
    }
}
