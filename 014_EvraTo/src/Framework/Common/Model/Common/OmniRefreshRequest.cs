/*
 * Request body for a token refresh, carrying only the refresh token.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Common
{
    public class OmniRefreshRequest
    {
        public string refresh_token { get; set; }
    }
}
