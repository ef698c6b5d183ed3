/*
 * Requests audit log entries for a list of OahId values from one source table on a vessel.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class GetOBAuditLogByIdRequest
    {
        public List<string> OahId { get; set; }
        public CrewOnboardAuditLogTable SourceTable { get; set; }
        public string VesselId { get; set; }
    }
}
