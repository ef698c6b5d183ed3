/*
 * Filters collector users by first and last name, a list of country values and a list of role
 * Guids.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CollectorUserDetailRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public List<string> Country { get; set; }
        public List<Guid> RoleIds { get; set; }
    }
}
