/*
 * One comment entry on a task breakdown row, with author names, creation time, a soft-delete flag
 * and an optional row Guid.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCTaskBreakDownCommentHistory
    {
        public string MsaId { get; set; }

        /// <summary>
        /// MtdId (MocTaskBreakDown Id)
        /// </summary>
        public string ReferenceId { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Comment Author 
        /// </summary>
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Nullable, so a comment without a stored creation time stays null instead of
        /// DateTime.MinValue; RowIdentifier below behaves the same way.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        public bool IsDeleted { get; set; }
        public Guid? RowIdentifier { get; set; }
    }
}
