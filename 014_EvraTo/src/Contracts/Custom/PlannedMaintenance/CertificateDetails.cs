/*
 * Pairs a certificate id with a vessel id, both plain strings.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CertificateDetails
    {
        public string ScrId { get; set; }
        public string VesselId { get; set; }
    }
}
