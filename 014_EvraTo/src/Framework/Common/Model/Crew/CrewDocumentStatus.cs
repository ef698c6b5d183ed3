namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Document status lookup. IsFullTerm flags a full-term status.
    /// </summary>
    public class CrewDocumentStatus
    {
        /// <summary>
        /// Status key and display text for this document status.
        /// </summary>
        public string Identifier { get; set; }
        public string Description { get; set; }
        public bool IsFullTerm { get; set; }
    }
}
