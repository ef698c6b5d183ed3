/*
 * Links a certificate id to a vessel general id, with a partial flag that may be null.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class CertificateGeneralType
    {
        public string CertificateId { get; set; }
        public string VesselGeneralId { get; set; }
        public bool? IsPartial { get; set; }
    }
}
