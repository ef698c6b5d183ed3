/*
 * Carries a company note's text, the CmpId, VixId, vetting request and note ids it belongs to, and
 * the source of the request.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMCompanyNoteRequest
    {
        public string NotesDescrption { get; set; }
        public string CmpId { get; set; }
        public string VixId { get; set; }
        public string VettingRequestId { get; set; }
        public string NoteIdentifier { get; set; }
        public string RequestSource { get; set; }
    }
}
