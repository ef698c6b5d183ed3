using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserTaskRecipientNoteDetail
    /// </summary>
    public class UserTaskRecipientNoteDetail
    {
        /// <summary>
        /// Gets or Sets NoteId
        /// </summary>
        public string NoteId { get; set; }

        /// <summary>
        /// Gets or Sets Content
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or Sets CreatedDate
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or Sets CreatedByUserName
        /// </summary>
        public string CreatedByUserName { get; set; }

        /// <summary>
        /// Gets or Sets CreatedByUserId
        /// </summary>
        public string CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or Sets RecipientId
        /// </summary>
        public string RecipientId { get; set; }

        /// <summary>
        /// Gets or Sets IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
