/*
 * An existing template id and the name to give its copy.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CopyVesselSalesTemplate
    {
        public string ExistingTemplateId { get; set; }
        public string NewTemplateName { get; set; }
    }
}
