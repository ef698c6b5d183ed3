/*
 * Holds one salary transfer letter record with its dates, issuer, status and the crew member's
 * name, rank and nationality. There is no behaviour, so dates and status are not checked against
 * each other.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewSalaryTransferLetterDetail
    {
        public string CrewSalaryTransferId { get; set; }
        public string CrewAllotmentId { get; set; }
        public DateTime? IssueDate { get; set; }
        public string IssuedBy { get; set; }
        public string Notes { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? NOCReceivedDate { get; set; }
        /// <summary>
        /// Status is a nullable int, and StatusDescription is set separately. Nothing maps one to
        /// the other.
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// Plain bool, so a record built without setting Cancelled reads as not cancelled.
        /// </summary>
        public bool Cancelled { get; set; }
        public string Surname { get; set; }
        public string Forename { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string Nationality { get; set; }
        public string StatusDescription { get; set; }
        public string CrewId { get; set; }
        public string PCN { get; set; }
        public string IssuedById { get; set; }
        public string NatId { get; set; }
        public int? NoOfAttachments { get; set; }
    }
}
