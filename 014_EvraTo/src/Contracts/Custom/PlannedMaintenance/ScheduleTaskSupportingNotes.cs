/*
 * One note text tied to a schedule task by PstId, with its creator, creation time and a deletion
 * flag.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTaskSupportingNotes
    {
        public string PsnId { get; set; }

        public string PstId { get; set; }

        public string NoteText { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// This is not nullable, so it reads DateTime.MinValue if unset.
        /// </summary>
        public DateTime CreatedDate { get; set; }

        public bool IsDeleted { get; set; }
    }
}
