/*
 * Lists form template overviews filtered by TemplateName.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormTemplateOverviewsRequest
    {
        public string TemplateName { get; set; }
    }
}
