/*
 * Pairs one vessel certificate's details with the list of its restrictions.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificate
    {
        public VesselCertificateDetail CertificateDetail { get; set; }
        public List<CertificateRestrictionInvalidResponse> CertificateRestriction { get; set; }
    }
}
