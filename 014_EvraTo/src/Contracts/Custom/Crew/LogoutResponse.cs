/*
 * Reports logout success, with the exception carried as a string when it fails.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class LogoutResponse
    {
        public bool Success { get; set; }
        public string Exception { get; set; }
    }
}
