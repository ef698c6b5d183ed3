/*
 * One document line for a crew member: description, number, nullable issue and expiry dates,
 * country and issue place.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCriticalDocumentDetail
    {
        public string DocumentDesc { get; set; }
        public string Number { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Country { get; set; }
        public string IssuePlace { get; set; }
    }
}
