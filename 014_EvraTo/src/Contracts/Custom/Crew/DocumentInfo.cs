/*
 * Describes one crew document by id, name, number, issue and expiry dates, issuing country,
 * reference and master id. It also holds cancelled and valid-primary flags, and
 * DocumentInfoExtended builds on it.
 */
using System;


namespace EvraTo.Contracts.Custom.Crew
{
    public class DocumentInfo
    {
        public string CrewDocumentId { get; set; }
        public string DocumentName { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string CountryIssue { get; set; }
        public bool Cancelled { get; set; }
        public string DocumentReference { get; set; }
        public string DocMasterId { get; set; }       
        public bool IsValidPrimary {get; set;}
    }
}
