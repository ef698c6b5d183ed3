/*
 * Carries one crew document as flat fields: group and document names, number, country short code,
 * issue and expiry dates, approver, a status string and a primary flag.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewDocumentDetails
    {
        public string CrdId { get; set; }
        public string DocId { get; set; }
        public string DocumentGroupName { get; set; }
        public string DocumentName { get; set; }
        public string DocumentNumber { get; set; }
        public string CountryShortCode { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string ApprovedBy { get; set; }
        public string Status { get; set; }
        public bool IsPrimary { get; set; }
    }
}
