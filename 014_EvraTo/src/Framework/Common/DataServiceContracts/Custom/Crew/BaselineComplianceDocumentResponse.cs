using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// One crew document row checked against a compliance template. DocumentStatus starts as an
    /// empty string rather than null. The Doc flags give the per-type rules on primary documents,
    /// several countries and duplicates. DocWarningDaysInNumbers is the number of days before
    /// expiry that a warning applies. IsWaiver and WaiverExpiryDate describe a recorded waiver,
    /// while IsDocumentAllowWaiver says whether the type allows one at all.
    /// </summary>
    public class BaselineComplianceDocumentResponse
    {
        /// <summary>
        /// Gets the PCN Number of a Crew
        /// </summary>
        public string Pcn { get; set; }

        /// <summary>
        /// Gets the Fore Name of a Crew
        /// </summary>
        public string ForeName { get; set; }

        /// <summary>
        /// Gets the Middle Name of a Crew
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// Get the SurName of a Crew
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Get the Rank Id for a Crew
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Get the Rank Name for a Crew
        /// </summary>
        public string RankDescription { get; set; }

        /// <summary>
        /// Gets the Planning Cell for a Crew
        /// </summary>
        public string PlanningCell { get; set; }

        /// <summary>
        /// Get the Owner Name
        /// </summary>
        public string Owner { get; set; }

        /// <summary>
        /// Get the Owner Id
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// Get the Template Id
        /// </summary>
        public long TemplateHeaderDetailId { get; set; }

        /// <summary>
        /// Get the Template Name
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Get the Document Type Id for a Document
        /// </summary>
        public string DocumentTypeId { get; set; }

        /// <summary>
        /// Get the Document Name
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Specify whether Document Type can have only one Primary Document type
        /// </summary>
        public bool IsValidPrimary { get; set; }

        /// <summary>
        /// Get Warning Days before Document Expiry
        /// </summary>
        public int? DocWarningDaysInNumbers { get; set; }

        /// <summary>
        /// Specify whether 2 Documents of same document type and Multiple Country is Valid
        /// </summary>
        public bool DocMultipleCountry { get; set; }

        /// <summary>
        /// Specify whether 2 documents can be there for same document type and country
        /// </summary>
        public bool DocMultipleAllowed { get; set; }

        /// <summary>
        /// Gets the Crew Document Id
        /// </summary>
        public string CrewDocumentId { get; set; }

        /// <summary>
        /// Gets the Document Number for a Crew Document
        /// </summary>
        public string DocumentNumber { get; set; }

        /// <summary>
        /// Gets the Document Status for a Crew Document
        /// </summary>
        public string DocumentStatus { get; set; } = string.Empty;

        /// <summary>
        /// Gets the Document Status Id
        /// </summary>
        public string DstId { get; set; }

        /// <summary>
        /// Gets the Document Issued Date
        /// </summary>
        public DateTime? IssuedDate { get; set; }

        /// <summary>
        /// Gets the Document Expiry Date
        /// </summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Gets the Crew Document Update Date
        /// </summary>
        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// Gets the Base line Complaince of a Crew
        /// </summary>
        public int? CrewDocCraStatus { get; set; }

        /// <summary>
        /// Gets the User Name who updated the document
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets the Country Id 
        /// </summary>
        public string CountryId { get; set; }

        /// <summary>
        /// Gets the Country Description
        /// </summary>
        public string CountryDescription { get; set; }

        /// <summary>
        /// A Group of Scanned Copies
        /// </summary>
        public int NoOfAttachments { get; set; }

        /// <summary>
        /// Identify whether crew document is locked or not
        /// </summary>
        public bool? IsCrewLock { get; set; }

        /// <summary>
        /// Identifies whether any Waiver has been recorded for this document.
        /// </summary>
        public bool IsWaiver { get; set; }

        /// <summary>
        /// Gets the Waiver Expiry Date
        /// </summary>
        public DateTime? WaiverExpiryDate { get; set; }

        /// <summary>
        /// Identifies whether Waiving is Allowed for this document
        /// </summary>
        public bool IsDocumentAllowWaiver { get; set; }
    }
}
