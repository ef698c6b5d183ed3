/*
 * Identifies, by FormTemplateControlId, the template control to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class DeleteFormTemplateControlRequest
    {
        public string FormTemplateControlId { get; set; }
    }
}
