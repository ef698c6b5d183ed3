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
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        public CertificateRangeType? RangeType { get; set; }
        public string IssuedIn { get; set; }
        public string IssuedBy { get; set; }
        public string Notes { get; set; }
        public string CertificateType { get; set; }
        public int? CertificateSection1 { get; set; }
        public int? CertificateSection2 { get; set; }
    }
}
