/*
 * Request for the audit log entries of one record, by vessel, record id and log table id.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosAuditLogDetailRequest
    {
        public string VesselId { get; set; }
        public string RecordId { get; set; }
        public string LogTableNameId { get; set; }
    }
}
