/*
 * Holds an issued token with its type, lifetime in seconds and refresh token, plus an early expiry
 * test.
 */
using System;

namespace EvraTo.Framework.Common.Model
{
    public class AccessToken
    {
        public string Url { get; set; }
        public string Token { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
        public string RefreshToken { get; set; }
        public DateTime Issued { get; set; }

        public bool IsExpired
        {
            get
            {
                // True from ten minutes before expiry onward, and only when there is a positive
                // lifetime and a refresh token. For example, with Issued at 12:00 UTC and
                // ExpiresIn 3600, at 12:51 UTC the expiry 13:00 is before 13:01, so the token
                // counts as expired.
                return ExpiresIn > 0 && !string.IsNullOrEmpty(RefreshToken) && Issued.ToUniversalTime().AddSeconds(ExpiresIn) < DateTime.UtcNow.AddMinutes(10);
            }
        }
    }
}
