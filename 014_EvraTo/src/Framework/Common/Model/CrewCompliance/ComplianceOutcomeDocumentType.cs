namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>The document type a compliance outcome requires.</summary>
    public class ComplianceOutcomeDocumentType
    {
        /// <summary>Gets or sets the document type Id.</summary>
        public string Id { get; set; }

        /// <summary>Gets or sets the Short Description.</summary>
        public string ShortDescription { get; set; }

        /// <summary>Gets or sets the Type Sequence.</summary>
        public int TypeSequence { get; set; }

        /// <summary>Gets or sets a value indicating whether the document is mandatory.</summary>
        public bool IsMandatory { get; set; }

        /// <summary>Gets or sets a value indicating whether the document is statutory.</summary>
        public bool IsStatutory { get; set; }
    }
}
