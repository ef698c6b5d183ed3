/*
 * Note text with an optional integer type. The same shape exists separately in the on-board
 * service namespace.
 */
namespace EvraTo.Contracts.DtoClasses.CrewServicePlannedTypes
{
    public class CrewServiceNote
    {
        public string Note { get; set; }
        public int? NoteType { get; set; }
    }
}
