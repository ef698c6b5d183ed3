/*
 * Lists unassigned templates and passes a TemplateId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetUnassignedTemplatesRequest
    {
        public string TemplateId { get; set; }
    }
}
