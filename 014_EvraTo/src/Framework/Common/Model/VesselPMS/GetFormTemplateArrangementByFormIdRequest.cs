/*
 * Loads the template arrangement for the form FormId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormTemplateArrangementByFormIdRequest
    {
        public string FormId { get; set; }
    }
}
