/*
 * Result row for a vessel certificate search. It holds the certificate's identity, issue range,
 * expiry window and document state, order and requisition counts, and the port where its expiry
 * falls. It has no behaviour: every member is an auto-property the caller fills, and nullable
 * members stay null when the source has no value.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    public class SearchVesselCertificateResponse
    {
        public string CertificateId { get; set; }
        public string VesselCertificateId { get; set; }
        public string Name { get; set; }
        public string Annotation { get; set; }
        public string Vessel { get; set; }
        public string VesselId { get; set; }
        public string IssuedBy { get; set; }
        public int? Validity { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string RangeType { get; set; }
        public string RangeTypeDescription { get; set; }
        public string CertificateNumber { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public DateTime? UpdatedDateUTC { get; set; }
        public string ParentVesselCertificateId { get; set; }
        public int? CertificateSection1 { get; set; }
        public int? CertificateSection2 { get; set; }
        public int? CertificateSection3 { get; set; }
        public string IssuedIn { get; set; }
        /// <summary>
        /// Window sizes before and after expiry are nullable ints, and no unit is fixed here; null
        /// means no window was supplied.
        /// </summary>
        public int? WindowBeforeExpiry { get; set; }
        public int? WindowAfterExpiry { get; set; }
        public string CertificateType { get; set; }
        public string CertificateImpact { get; set; }
        public string VesselCertificateLogId { get; set; }
        public bool? IsDocumentAvailable { get; set; }
        public int? DocumentCount { get; set; }

        /// <summary>
        /// (Other than in case EndOfWindow ) ENDOFWINDOWDATE can be calculated from SCR_ExpiryDate and SCR_WindowAfterExpiry
        /// </summary>
        public DateTime? EndOfWindowDate{ get; set; }
        public string Notes{ get; set; }
        public bool? IsActive{ get; set; }
        public bool? IsCertificateModified{ get; set; }
        public bool? IsDeleted { get; set; }
        public int? CertExtendedNo { get; set; }
        /// <summary>
        /// MappedOrderCount and the non-nullable flags below default to 0 and false, so a row whose
        /// source omits them cannot be told apart from one holding a real zero or false.
        /// </summary>
        public int MappedOrderCount { get; set; }
        public bool IsMandatoryCertificate { get; set; }
        public bool IsDefault { get; set; }
        public bool? RequireShipVisit { get; set; }
        public string CrtPortActivityStatus { get; set; }
        public string PpaId { get; set; }
        public string VmaId { get; set; }

        public string CrtPortActivityStatusId { get; set; }
        public string PosId { get; set; }
        /// <summary>
        /// The explicit 0 matches the int default; it documents the starting value and does not
        /// change it.
        /// </summary>
        public int RequisitionCount { get; set; } = 0;


        //port Details on which expiry falls
        public string PortName { get; set; }
        public string PortId { get; set; }
        /// <summary>
        /// Defaults to false, so a port alert shows only when whatever fills the row sets it.
        /// </summary>
        public bool HasPortAlert { get; set; } = false;
        public string CountryCode { get; set; }
        public DateTime? PosStartDate { get; set; }
        public DateTime? PosEndDate{ get; set; }
    }
}
