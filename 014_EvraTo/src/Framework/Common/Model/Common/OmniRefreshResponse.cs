/*
 * Result of a token refresh: new access_token and refresh_token, plus expires_in.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Common
{
    public class OmniRefreshResponse
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }
    }
}
