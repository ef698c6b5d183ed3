/*
 * Token result with access and refresh tokens, an expiry stored as DateTimeOffset so its offset is
 * kept, plus email and user name.
 */
using System;

namespace EvraTo.Framework.Common.Model.IdentityProvider
{
    public class OMNIAuthenticateResult
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTimeOffset AccessTokenExpiration { get; set; }

        public string Email { get; set; }

        public string UserName { get; set; }
    }
}
