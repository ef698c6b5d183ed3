/*
 * Describes one document record together with the crew members it applies to, held in CrewList as
 * OBCrewCertificateDetail items; the list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewDocument
    {
        public string CrdId { get; set; }
        public List<OBCrewCertificateDetail> CrewList { get; set; }
        public string DocId { get; set; }
        public string DocName { get; set; }
        public string DocStastusId { get; set; }
        public string Country { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Comments { get; set; }
        public string ApprovedBy { get; set; }
        public string DocumentNumber { get; set; }
        public bool IsPrimary { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from an explicit false.
        /// </summary>
        public bool? IsMultipleAllowed { get; set; }
    }
}
