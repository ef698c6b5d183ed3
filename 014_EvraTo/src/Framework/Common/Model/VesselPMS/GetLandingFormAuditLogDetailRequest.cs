/*
 * Asks for the audit log detail of landing form LandingFormId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetLandingFormAuditLogDetailRequest
    {
        public string LandingFormId { get; set; }
    }
}
