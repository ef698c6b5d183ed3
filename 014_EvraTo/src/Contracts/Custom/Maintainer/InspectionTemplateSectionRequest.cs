/*
 * Request arguments for a section lookup; GetMappedComponents is false when not supplied.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateSectionRequest
    {
        public string TemplateId { get; set; }
        public string VesselId { get; set; }
        public bool GetMappedComponents { get; set; }
    }
}
