/*
 * Asks for one page of findings for a vessel, filtered by date ranges, certificate state and
 * impact, status and category lists, due and overdue flags, a day window and criticality.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.Contracts
{
    public class OutstandingFindingRequest
    {
        public int PageSize { get; set; }
        public int PageNumber { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Two date pairs exist, StartDate/EndDate and FromDate/ToDate, plus RangeType, and both
        /// VesselId and VesId. This class does not say which of them a reader uses.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public UserMenuItem MenuItem { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string RangeType { get; set; }
        public bool IsCertificateActive { get; set; }
        public CertificateImpact CertificateImpactId { get; set; }
        public string CertificateImpactFilter { get; set; }
        public List<string> StatusList { get; set; }
        public bool IsShowOverDue { get; set; }
        public bool IsShowDue { get; set; }
        public string VesId { get; set; }
        public List<string> CategoryIds { get; set; }
        public int InDays { get; set; }
        public int Criticality { get; set; }
        public string OmniToken { get; set; }
    }
}
