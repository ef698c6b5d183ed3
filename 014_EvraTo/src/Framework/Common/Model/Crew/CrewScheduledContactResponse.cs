/*
 * Returns one scheduled crew contact with its date, notes, ids and flags, plus nested reason and
 * assigned-user objects that stay null unless filled.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System;

    public class CrewScheduledContactResponse
    {
        /// <summary>
        /// Not nullable, so an unset CckDate reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CckDate { get; set; }
        public string CckId { get; set; }
        public string CckNotes { get; set; }
        public string CckUserRequested { get; set; }
        public string CcrId { get; set; }
        public string CctId { get; set; }
        public string CmoId { get; set; }
        public string CrcId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public bool IsScheduledOverdue { get; set; }
        public string AplId { get; set; }
        public string CckAssignedUsrId { get; set; }
        public bool CckCancelled { get; set; }

        public CrewContactReasonDetails CrewContactReason { get; set; }
        public UserDetailAssignedUserDetails UserDetailAssignedUser { get; set; }
        /// <summary>
        /// A plain string kept beside the nested UserDetailAssignedUser object; the two are
        /// separate fields and nothing here ties them together.
        /// </summary>
        public string AssignedBy { get; set; }
    }

    public class CrewContactReasonDetails
    {
        public string CcrDescription { get; set; }
    }

    public class UserDetailAssignedUserDetails
    {
        public string UsrDisplayName { get; set; }
        public string UsrId { get; set; }
    }
}
