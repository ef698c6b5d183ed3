/*
 * One user found by a search: own and external ids, user name, fore and surname, primary role name
 * and identifier, department, company, location and contact details.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class UserSearchResponse
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string UserForeName { get; set; }
        public string UserSurName { get; set; }
        public string UserPrimaryRoleName { get; set; }
        public string DepartmentName { get; set; }
        public string ExternalUserId { get; set; }
        public string UserMobileNo { get; set; }
        public string UserEmail { get; set; }
        public string UserLocation { get; set; }
        public string RoleIdentifier { get; set; }
        public string CompanyName { get; set; }
    }
}
