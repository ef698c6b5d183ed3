namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Requirement that a centralised crew request can be raised against, tied to one document and
    /// one request type. DueDays is nullable, so a requirement may have no default due period.
    /// </summary>
    public class CrewCentralisedRequestRequirement
    {
        /// <summary>
        /// Requirement id
        /// </summary>
        public string RqrId { get; set; }

        /// <summary>
        /// Requirement description
        /// </summary>
        public string RqrDesc { get; set; }

        /// <summary>
        /// Document id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// Document description
        /// </summary>
        public string DocDesc { get; set; }

        /// <summary>
        /// Whether the requirement is active
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Request type id
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Due Days to get deliver the document
        /// </summary>
        public int? DueDays { get; set; }
    }

}
