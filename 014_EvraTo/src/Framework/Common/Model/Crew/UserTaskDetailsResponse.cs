/*
 * Holds one user task's details as plain settable properties: string identifiers and titles,
 * integer status, priority and count values, and an optional due date.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary> Response object containing user task details.</summary>
    public class UserTaskDetailsResponse
    {
        public string TskId { get; set; }
        public string TskTypeTitle { get; set; }
        public int AdditionalDataCount { get; set; }
        public string TaskTypeDescription { get; set; }
        public int TaskStatusId { get; set; }
        public string OutcomeDocumentName { get; set; }
        public int UserTaskNoteCount { get; set; }
        public int TaskPriorityId { get; set; }
        /// <summary>
        /// Nullable, so the due date may be absent; check HasValue before reading it.
        /// </summary>
        public System.DateTime? TaskDueBy { get; set; }
    }
}
