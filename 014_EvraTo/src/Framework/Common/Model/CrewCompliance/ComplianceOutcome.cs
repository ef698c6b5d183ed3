namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>Outcome of the compliance check for one required document of a crew member.</summary>
    public class ComplianceOutcome
    {
        /// <summary>Gets or sets the compliance matrix rule that required the document.</summary>
        public ComplianceOutcomeAppliedMatrix AppliedMatrix { get; set; }

        /// <summary>Gets or sets the document type required.</summary>
        public ComplianceOutcomeDocumentType DocumentType { get; set; }

        /// <summary>Gets or sets the crew member's document record matched to the requirement.</summary>
        public ComplianceOutcomeCrewDocumentRecord CrewDocumentRecord { get; set; }

        /// <summary>Gets or sets the sign on and sign off status of the outcome.</summary>
        public ComplianceOutcomeStatus OutcomeStatus { get; set; }
    }
}
