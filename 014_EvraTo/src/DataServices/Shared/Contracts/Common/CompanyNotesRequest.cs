/*
 * Carries a company note's text with the company id, note identifier and request source.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyNotesRequest
    {
        public string NotesDescrption { get; set; }
        public string CmpId { get; set; }
        public string NoteIdentifier { get; set; }
        public string RequestSource { get; set; }
    }
}
