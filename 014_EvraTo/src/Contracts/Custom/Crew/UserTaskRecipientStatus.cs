namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskRecipientStatus
    /// </summary>
    public class UserTaskRecipientStatus
    {
        /// <summary>
        /// Gets or Sets TaskId
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// Gets or Sets RecipientId
        /// </summary>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or Sets RecipientStatusId
        /// </summary>
        public int RecipientStatusId { get; set; }

        /// <summary>
        /// Gets or Sets RecipientNotes
        /// </summary>
        public string RecipientNotes { get; set; }
    }
}
