/*
 * Carries one approver note to save, with the role, title and company keys. NotesDescrption keeps
 * that spelling, so callers must use it as written.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverNotesRequest
    {
        public string UserRoleId { get; set; }
        public string NoteIdentifier { get; set; }
        public string NotesDescrption { get; set; }
        public string VettingTitleId { get; set; }
        public string CmpId { get; set; }
        public string VtlId { get; set; }
    }
}
