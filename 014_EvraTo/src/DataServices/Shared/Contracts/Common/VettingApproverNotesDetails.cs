/*
 * One approver note with its author and creation time. IsEditVisible is a plain flag set by the
 * producer, not worked out here from UserId.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverNotesDetails
    {
        public string NoteIdentifier { get; set; }
        public string NoteDescription { get; set; }
        public string UserDisplayName { get; set; }
        public DateTime? NoteCreatedDate { get; set; }
        public string UserId { get; set; }
        public bool IsEditVisible { get; set; }
    }
}
