/*
 * One company note as shown: its text and id, its author's id and display name, and whether
 * editing is offered.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMCompanyNotesDetails
    {
        public string NoteDescription { get; set; }
        public string NoteIdentifier { get; set; }
        public string UserId { get; set; }
        public bool IsEditVisible { get; set; }
        public string UserDisplayName { get; set; }
    }
}
