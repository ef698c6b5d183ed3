/*
 * Discharge ID and template ID for looking up environment manager control rights.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetEnvManagerControlRightsRequest
    {
        public string DischargeId { get; set; }
        public string TemplateId { get; set; }
    }
}
