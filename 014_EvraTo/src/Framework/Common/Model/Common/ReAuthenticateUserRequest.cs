/*
 * Holds the username and password strings sent in a re-authentication request.
 */
using System;

namespace EvraTo.Framework.Common.Model.Common
{
    public class ReAuthenticateUserRequest
    {
        public String Username { get; set; }

        public String Password { get; set; }
    }
}
