namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>The compliance matrix rule applied to a compliance outcome.</summary>
    public class ComplianceOutcomeAppliedMatrix
    {
        /// <summary>Gets or sets the Matrix Header Template Id.</summary>
        public string MatrixHeaderTemplateId { get; set; }

        /// <summary>Gets or sets the Matrix Header Template Name.</summary>
        public string MatrixHeaderTemplateName { get; set; }

        /// <summary>Gets or sets the Matrix Compliance Id.</summary>
        public string MatrixComplianceId { get; set; }

        /// <summary>Gets or sets the Compliance Description.</summary>
        public string ComplianceDescription { get; set; }

        /// <summary>Gets or sets a value indicating whether the rule is flag specific.</summary>
        public bool IsFlagSpecific { get; set; }
    }
}
