/*
 * Lookup shapes for roles and users. Role identifiers map to role names, and user or crew ids map
 * to rows holding a user name and crew id. A single bool answers an access check.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Security
{
    public class RoleDetailRequest
    {
        public List<string> roleIdentifiers { get; set; }
    }

    public class RoleDetailResponse
    {
        public string roleIdentifier { get; set; }

        public string roleName { get; set; }
    }

    public class UserDetailRequest
    {
        public List<string> userIds { get; set; }

        public List<string> crewIds { get; set; }
        /// <summary>
        /// excludeDelete defaults to false when it is omitted.
        /// </summary>
        public bool excludeDelete { get; set; }
    }

    public class UserDetailResponse
    {
        public string userId { get; set; }

        public string userName { get; set; }
        public string crewId { get; set; }
    }

    public class UserHasAccessResponse
    {
        public bool Result { get; set; }
    }
}
