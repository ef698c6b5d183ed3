/*
 * Loads one form template by FormTemplateId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormTemplateRequest
    {
        public string FormTemplateId { get; set; }
    }
}
