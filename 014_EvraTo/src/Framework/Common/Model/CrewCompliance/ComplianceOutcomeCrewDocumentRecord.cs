using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>The crew member's document record matched to a compliance outcome.</summary>
    public class ComplianceOutcomeCrewDocumentRecord
    {
        /// <summary>Gets or sets the document Id.</summary>
        public string Id { get; set; }

        /// <summary>Gets or sets the Description.</summary>
        public string Description { get; set; }

        /// <summary>Gets or sets the Reference.</summary>
        public string Reference { get; set; }

        /// <summary>Gets or sets the Country.</summary>
        public string Country { get; set; }

        /// <summary>Gets or sets the Number.</summary>
        public string Number { get; set; }

        /// <summary>Gets or sets the Issued date.</summary>
        public DateTime? Issued { get; set; }

        /// <summary>Gets or sets the Expired date.</summary>
        public DateTime? Expired { get; set; }

        /// <summary>Gets or sets a value indicating whether the document is the primary one.</summary>
        public bool IsPrimary { get; set; }
    }
}
