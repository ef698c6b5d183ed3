/*
 * Selects audit log entries by vessel, reference id and source type.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselAuditLogRequest
    {
        public string VesselId { get; set; }
        public string ReferenceId { get; set; }
        public string SourceTypeId { get; set; }
    }
}
