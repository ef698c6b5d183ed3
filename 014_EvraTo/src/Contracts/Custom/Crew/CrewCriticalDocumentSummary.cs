/*
 * Header for one crew member's document listing. It holds identity, birth, rank, nationality and
 * officer data, with a rank sequence number and the document lines nested in DocumentsDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCriticalDocumentSummary
    {
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string CityOfBirth { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public bool IsOfficer { get; set; }
        public int RankSequenceNumber { get; set; }

        /// <summary>
        /// This stays null, not an empty list, until a caller or serializer assigns it, so code
        /// reading it must handle null.
        /// </summary>
        public List<CrewCriticalDocumentDetail> DocumentsDetails { get; set; }
    }
}
