/*
 * Asks for the audit log detail of job JobId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetJobAuditLogDetailRequest
    {
        public string JobId { get; set; }

    }
}
