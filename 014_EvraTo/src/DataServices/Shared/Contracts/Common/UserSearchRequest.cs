/*
 * Search terms for users: user name, office, first and last name, and a deleted flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class UserSearchRequest
    {
        public string UserName { get; set; }
        public string OfficeId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool IsDeleted { get; set; }
    }
}
