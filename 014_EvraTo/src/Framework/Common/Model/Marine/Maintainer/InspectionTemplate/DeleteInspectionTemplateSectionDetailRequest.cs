/*
 * Identifies one section detail to delete by its template, section and detail ids.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTemplate
{
    public class DeleteInspectionTemplateSectionDetailRequest
    {
        public string TemplateId { get; set; }
        public string SectionId { get; set; }
        public string SectionDetailId { get; set; }
    }
}
