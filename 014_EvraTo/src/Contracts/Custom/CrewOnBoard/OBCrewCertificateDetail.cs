/*
 * Describes one crew member against a single named document or certificate, with name, rank,
 * department and nationality. It also holds the document's issue date and the crew member's
 * sign-on and sign-off dates, and it is the element type of OBCrewDocument.CrewList.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewCertificateDetail
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string DepartmentDescription { get; set; }
        public string DocumentName { get; set; }
        public string Nationality { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public DateTime? IssueDate { get; set; }
        public string CertificateNumber { get; set; }
        public bool? IsMultipleAllowed { get; set; }
    }
}
