/*
 * Holds one audit log entry for a vessel certificate as settable properties with no behaviour.
 * Each date and number is nullable, so a missing value stays null rather than defaulting.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The vessel certificate audit log detail returned by GetVesselCertificateAuditLog.
    /// </summary>
    public class VesselCertificateAuditLogDetail
    {
        public string Action { get; set; }
        public int? CertificateExtendedNumber { get; set; }
        public string CertificateId { get; set; }
        public string Event { get; set; }
        /// <summary>
        /// The local time and the UTC time are kept as two separate values, and nothing here
        /// converts one into the other.
        /// </summary>
        public DateTime? LogDateLocal { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string Remarks { get; set; }
        public string UpdatedByName { get; set; }
        public string UserRole { get; set; }
        public string VesselCertificateId { get; set; }
        public string VesselCertificateName { get; set; }
    }
}
