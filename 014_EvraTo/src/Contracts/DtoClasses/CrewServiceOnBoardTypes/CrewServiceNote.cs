/*
 * Note text with an optional integer type. The same shape exists separately in the planned-service
 * namespace.
 */
namespace EvraTo.Contracts.DtoClasses.CrewServiceOnBoardTypes
{
    public class CrewServiceNote
    {
        public string Note { get; set; }
        public int? NoteType { get; set; }
    }
}
