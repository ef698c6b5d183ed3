/*
 * Holds a user's id and name fields (display, plain, forename, surname) and email, all as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class UserIdDetails
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
    }
}
