/*
 * Holds one vessel certificate row as flat, settable properties with no logic: the ids tying it to
 * a vessel, a certificate, a parent row and a log entry, its number and issue details, its dates
 * and the windows around expiry, the PosId fields and dates, and the status flags.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    /// <summary>
    /// A vessel certificate as listed, with its validity window.
    /// </summary>
    public class CertificatePreview
    {
        public string VesselCertificateId { get; set; }
        public string ParentVesselCertificateId { get; set; }
        public string VesselId { get; set; }
        public string CertificateId { get; set; }
        public string Name { get; set; }
        public int? Validity { get; set; }
        public string Annotation { get; set; }
        public string CertificateNumber { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// Both windows are nullable ints, and this class states no unit for them.
        /// </summary>
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        /// <summary>
        /// Typed enum form of the range type; the string CertificateRangeType property further down
        /// is set separately, and nothing here keeps the two in step.
        /// </summary>
        public CertificateRangeType? RangeType { get; set; }
        public string IssuedIn { get; set; }
        public string IssuedBy { get; set; }
        public string Notes { get; set; }
        public string CertificateType { get; set; }
        public int? CertificateSection1 { get; set; }
        public int? CertificateSection2 { get; set; }
        public int? CertificateSection3 { get; set; }
        public string CertificateRangeType { get; set; }
        public string PosId { get; set; }
        public DateTime? PosStartDate { get; set; }
        public DateTime? PosEndDate { get; set; }
        public string Vessel { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// These are plain booleans, so an unset row reads false for active, deleted and mandatory.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsMandatoryCertificate { get; set; }
        public string VesselCertificateLogId { get; set; }
        public int? MappedOrderCount { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public int? CertExtendedNo { get; set; }
        public bool IsDocumentAvailable { get; set; }
    }
}
