/*
 * Carries one vessel certificate record as a flat set of properties: vessel and certificate
 * identifiers, issuer, issue, expiry and end-of-window dates, window sizes, type and remarks. It
 * holds no logic, and its nullable dates and numbers stay null when a value is absent.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class CertificateDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }
        public string CertificateName { get; set; }
        public string Annotation { get; set; }
        public string CertificateCode { get; set; }
        public int? ExtendedNumber { get; set; }
        public string IssuedBy { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? EndOfWindowDate { get; set; }
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        public string Type { get; set; }
        public string CertificateRemarks { get; set; }
        public string VesselCertificateLogId { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when no value is supplied.
        /// </summary>
        public int DcoumentCount { get; set; }
    }
}
