/*
 * Carries the filter and paging settings for a certificate listing: vessel, certificate and date
 * ranges, status and category lists, due and overdue switches, and page number and size. Nullable
 * flags and dates let a caller leave a criterion unset as null, while the plain bool and int
 * fields default to false and 0. Range type and certificate type appear in both enum and string
 * form, and both VesselId and VesId are present.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared
{
    public class CertificatePreviewFilter
    {
        public bool IsCertificatesChanged { get; set; }
        public UserMenuItem MenuItem { get; set; }
        public string CertificateId { get; set; }
        public string VesselId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public CertificateRangeType? RangeType { get; set; }
        public bool? IsCertificateActive { get; set; }
        /// <summary>
        /// Not nullable, so an unset impact holds the enum's zero value rather than null.
        /// </summary>
        public CertificateImpact CertificateImpactId { get; set; }
        public string CertificateImpactFilter { get; set; }
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public List<string> StatusList { get; set; }
        public bool IsShowOverDue { get; set; }
        public bool IsShowDue { get; set; }
        public string VesId { get; set; }
        public List<string> CategoryIds { get; set; }
        public int InDays { get; set; }
        public int Criticality { get; set; }
        public bool? IsMandatory { get; set; }
        public bool? IsAttachmentMissing { get; set; }
        public bool? IsDeleted { get; set; }
        public bool IncludeWindow { get; set; }
        public CertificateType? CertificateType { get; set; }
        public string Identifier { get; set; }
        public string MenuType { get; set; }
        public string CertificateRangeType { get; set; }
        public string CertificateTypeFilter { get; set; }
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public bool RequireShipVisit { get; set; }
        public string ParentId { get; set; }
        public string PosId { get; set; }
    }
}
