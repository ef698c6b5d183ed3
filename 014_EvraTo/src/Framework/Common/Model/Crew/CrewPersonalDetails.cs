/*
 * Holds a crew member's id and three name parts: surname, first name and middle name.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPersonalDetails
    {
        public string CrewId { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string MiddleName { get; set; }
    }
}
