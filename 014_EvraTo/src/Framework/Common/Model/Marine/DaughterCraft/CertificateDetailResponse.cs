using System;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// Response model class for Certificate Details
    /// </summary>
    public class CertificateDetailResponse
    {
        /// <summary>
        /// Get/Set principal key of certificate
        /// </summary>
        public string CertificateId { get; set; }

        /// <summary>
        /// Get/Set principal key of vessel certificate
        /// </summary>
        public string VesselCertificateId { get; set; }

        /// <summary>
        /// Get/Set certificate name
        /// </summary>
        public string CertificateName { get; set; }

        /// <summary>
        /// Get/Set the annotation of the certificate
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Get/Set vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Get/Set vessel principal key
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Get/Set the Issued by authority
        /// </summary>
        public string IssuedBy { get; set; }

        /// <summary>
        /// Get/Set validity of the certificate
        /// </summary>        
        public int Validity { get; set; }

        /// <summary>
        /// Get/Set the valid from date
        /// </summary>
        public DateTime? DateFrom { get; set; }

        /// <summary>
        /// Get/Set the valid to date
        /// </summary>
        public DateTime? DateTo { get; set; }

        /// <summary>
        /// Get/Set certificate range type
        /// </summary>
        public CertificateRangeType? RangeType { get; set; }

        /// <summary>
        /// Get/Set certificate range type description
        /// </summary>
        public string RangeTypeDescription { get; set; }

        /// <summary>
        /// Get/Set the certificate number
        /// </summary>
        public string CertificateNumber { get; set; }

        /// <summary>
        /// Get/Set the place of issue of certificate
        /// </summary>       
        public string IssuedIn { get; set; }

        /// <summary>
        /// Get/Set the window before expiry of certificate
        /// </summary>
        public int WindowBeforeExpiry { get; set; }

        /// <summary>
        /// Get/Set the window after expiry of certificate
        /// </summary>
        public int WindowAfterExpiry { get; set; }

        /// <summary>
        /// Get/Set the certificate type
        /// </summary>
        public string CertificateType { get; set; }

        /// <summary>
        /// Get/Set the certificate impact in case of non existence
        /// </summary>
        public string CertificateImpact { get; set; }

        /// <summary>
        /// Get/Set the end of window date of certificate
        /// </summary>
        public DateTime? EndOfWindowDate { get; set; }

        /// <summary>
        /// Get/Set is active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>		
        /// Is Mandatory Certificate		
        /// </summary>		
        public bool IsMandatoryCertificate { get; set; }

        /// <summary>
        /// Is Certificate Over Due
        /// </summary>
        public bool IsOverdueCertificate { get; set; }

        /// <summary>
        /// Is Certificate in Range
        /// </summary>
        public bool IsInRangeCertificate { get; set; }
    }
}
