namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EnvironmentalManagement
{
    /// <summary>
    /// One answer of an environmental additional detail, tied to a response by EarId. IsDeleted is
    /// a plain bool, so it defaults to false and a row missing the flag counts as live.
    /// </summary>
    public class EnvmanAdditionalDetailsAnswerListResponse
    {
        /// <summary>
        /// Represents the unique identifier for each answer choice (Primary Key).
        /// Stores the ID corresponding to the answer selected by the user.
        /// </summary>
        public string EalId { get; set; }
        /// <summary>
        /// Represents the response ID that links this answer to a specific response entry.
        /// Used to track answers belonging to a particular response set.
        /// </summary>
        public string EarId { get; set; }
        /// <summary>
        /// Represents the unique identifier for each additional detail (Primary Key).
        /// Stores the ID corresponding to the additional detail provided by the user.
        /// </summary>
        public string EllId { get; set; }
        /// <summary>
        /// Indicates whether the additional detail record has been marked as deleted.
        /// This allows soft deletion of additional detail responses instead of permanent removal.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
