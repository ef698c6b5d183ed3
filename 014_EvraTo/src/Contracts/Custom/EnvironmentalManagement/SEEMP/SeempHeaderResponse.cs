/*
 * Heads one SEEMP record for a vessel: its date range, an optional next evaluation date, and its
 * status as an id, short code and description. It also carries the originator, an integer
 * reference number and a voyage count.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempHeaderResponse 
    {
        public string SphId { get; set; }
        public string VesId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime? NextEvaluationDate { get; set; }
        public string SalIdStatus { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string Originator { get; set; }
        public int ReferenceNumber { get; set; }
        /// <summary>
        /// Comment, CreatorRoleIdentifier and Reason are free strings that may be null.
        /// </summary>
        public string Comment { get; set; }
        public string CreatorRoleIdentifier { get; set; }
        public int NoOfVoyages { get; set; }
        public string Reason { get; set; }
    }
}
