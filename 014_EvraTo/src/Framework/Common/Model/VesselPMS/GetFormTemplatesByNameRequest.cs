/*
 * Looks up form templates by the given Name.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormTemplatesByNameRequest
    {
        public string Name { get; set; }
    }
}
