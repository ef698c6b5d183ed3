using System;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>The sign on and sign off status of a compliance outcome.</summary>
    public class ComplianceOutcomeStatus
    {
        /// <summary>Gets or sets the Sign On Status.</summary>
        public string SignOnStatus { get; set; }

        /// <summary>Gets or sets the Sign On Status Description.</summary>
        public string SignOnStatusDescription { get; set; }

        /// <summary>Gets or sets the Sign Off Status.</summary>
        public string SignOffStatus { get; set; }

        /// <summary>Gets or sets the Sign Off Status Description.</summary>
        public string SignOffStatusDescription { get; set; }

        /// <summary>Gets or sets a value indicating whether the document is effective.</summary>
        public bool IsEffective { get; set; }

        /// <summary>Gets or sets the Effective Date.</summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>Gets or sets a value indicating whether a waiver applies.</summary>
        public bool IsWaiver { get; set; }

        /// <summary>Gets or sets a value indicating whether the document allows a waiver.</summary>
        public bool IsDocumentAllowWaiver { get; set; }

        /// <summary>Gets or sets the Waiver Expiry Date.</summary>
        public DateTime? WaiverExpiryDate { get; set; }
    }
}
