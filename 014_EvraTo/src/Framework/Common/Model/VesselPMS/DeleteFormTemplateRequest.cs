/*
 * Identifies, by FormTemplateId, the form template to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class DeleteFormTemplateRequest
    {
        public string FormTemplateId { get; set; }
    }
}
