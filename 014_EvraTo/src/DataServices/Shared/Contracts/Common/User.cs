using System.Collections.Generic;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The signed-in user as the shared API returns it: identity, site, department and roles.
    /// </summary>
    public class User : IUser
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string UserDisplayName { get; set; }
        public string Email { get; set; }
        public string DepartmentId { get; set; }
        public string UserCompany { get; set; }
        public string SiteId { get; set; }
        public string SiteType { get; set; }
        public List<UserRole> Roles { get; set; }
        public string UserLoginLogId { get; set; }

        /// <summary>
        /// Null when the user has no primary role; callers then fall back to the first of Roles.
        /// </summary>
        public UserRole PrimaryRole { get; set; }
    }

    /// <summary>
    /// One role held by a user.
    /// </summary>
    public class UserRole
    {
        public string RoleId { get; set; }
        public string RoleIdentifier { get; set; }
        public string RoleDescription { get; set; }
        public bool IsPrimary { get; set; }
    }
}
