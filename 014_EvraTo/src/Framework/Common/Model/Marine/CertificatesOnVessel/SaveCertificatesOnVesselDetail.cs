using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel
{
    /// <summary>
    /// Data Model shall be used to save Certificates on vessel detail
    /// </summary>
    public class SaveCertificatesOnVesselDetail
    {
        public string ScdId { get; set; }
        /// <summary>
        /// This reuses the response model, so saved items carry IsDeleted and the update fields.
        /// </summary>
        public List<CertificatesOnVesselDetailsResponse> ShipsureVesselCertificateDetails { get; set; }
    }
}
