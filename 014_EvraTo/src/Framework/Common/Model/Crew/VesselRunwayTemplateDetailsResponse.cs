/*
 * One runway template offered for a vessel, with its name and runway type; default and selected
 * are plain flags, while the active flag is nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class VesselRunwayTemplateDetailsResponse
    {
        public int TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string RunwayTypeDescription { get; set; }
        public bool? IsTemplateActive { get; set; }
        public string RvtId { get; set; }
        public bool IsDefault { get; set; }
        public bool IsSelected { get; set; }
    }
}
