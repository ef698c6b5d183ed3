/*
 * Carries a vessel certificate's ids, validity dates, issuer and place, notes, type, name, number,
 * and its window and section values.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// A vessel certificate as the services list and save it, with its validity window.
    /// </summary>
    public class CertificatePreview
    {
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Both validity dates are nullable, so either end can be left unset.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string IssuedIn { get; set; }
        public string IssuedBy { get; set; }
        public string Notes { get; set; }
        public string CertificateType { get; set; }
        public string Name { get; set; }
        public string Annotation { get; set; }
        public string CertificateNumber { get; set; }
        /// <summary>
        /// Nullable ints, so a certificate without window values keeps null rather than zero.
        /// </summary>
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        public int? CertificateSection1 { get; set; }
        public int? CertificateSection2 { get; set; }
    }
}
