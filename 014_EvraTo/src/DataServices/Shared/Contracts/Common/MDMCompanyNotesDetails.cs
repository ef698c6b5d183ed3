namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMCompanyNotesDetails
    {
        public string NoteDescription { get; set; }
    }
}
