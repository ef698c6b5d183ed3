namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Shows whether a document's attachment is statutory.
    /// </summary>
    public class CrewDocStatutoryDetail
    {
        /// <summary>
        /// Gets or sets the value of DocId
        /// </summary>
        public string DocId { get; set; }
        /// <summary>
        /// Gets or sets the boolean value indicating is the document attachment statutory
        /// </summary>
        public bool IsStatutory { get; set; }
    }
}
