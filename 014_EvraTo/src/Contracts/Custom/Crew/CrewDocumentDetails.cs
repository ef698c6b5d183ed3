/*
 * Carries one crew document's id, name, number, country, issue and expiry dates, issuer and
 * approval status, with flags for future issue dates and primary-document use.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewDocumentDetails
	{

		public string CrewDocumentID { get; set; }

		public string CrewDocumentName { get; set; }

		public string CrewDocumentNumber { get; set; }

		public string Country { get; set; }

		public DateTime? IssueDate { get; set; }

		public DateTime? ExpiryDate { get; set; }

		public string IssuedBy { get; set; }

		public string ApprovalStatus { get; set; }

		public string CountryId { get; set; }

		public string DocumentId { get; set; }

		public string CrewId { get; set; }
		
		
		
		/// <summary>
		/// These three flags are plain bools and read as false when not set.
		/// </summary>
		public bool IsFutureIssueDateAllowed { get; set; }

        public bool IsPrimaryDocument { get; set; }

        public bool IsValidPrimary { get; set; }
    }
}
