/*
 * Asks for vessels by company id, and the replication flag is nullable, so it may be omitted.
 */
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicatingVesselDetailsRequest
    {
        public string CompanyId { get; set; }
        public bool? IsVesselStartedReplicating { get; set; }
    }
}
