using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Request class for service notes save operation
    /// </summary>
    public class SaveCrewServiceNotesRequest
    {
        /// <summary>
        /// Service id
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Notes in text
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Notes type
        /// </summary>
        public ServiceNoteType? NoteType { get; set; }
    }
}
