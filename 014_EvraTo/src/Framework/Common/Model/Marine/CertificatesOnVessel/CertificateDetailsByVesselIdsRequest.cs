/*
 * Request carrying the list of VesselIds whose certificates are wanted.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    public class CertificateDetailsByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
    }
}
