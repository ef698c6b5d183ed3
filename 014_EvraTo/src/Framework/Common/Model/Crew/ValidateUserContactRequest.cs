/*
 * Carries crew and user ids, a type, a note and checklist status text for contact validation.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ValidateUserContactRequest
    {
        public string CrewId { get; set; }
        public string UserId { get; set; }
        public string Type { get; set; }
        public string Note { get; set; }
        public string CheckListStatusDesc { get; set; }
    }
}
