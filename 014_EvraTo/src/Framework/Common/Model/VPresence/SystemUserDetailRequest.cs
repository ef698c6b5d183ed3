/*
 * Carries the details of one login: application and user ids, the login name and attempt time, and
 * the client version, OS, device, IP address and browser. It also holds extra details, a login log
 * id, a role, a site and a token string, and has no logic.
 */
using System;


namespace EvraTo.Framework.Common.Model.VPresence
{
	public class SystemUserDetailRequest 
	{
        public string ApplicationId { get; set; }

        public string UserId { get; set; }

        public string LoginUserName { get; set; }

        /// <summary>
        /// Nullable, so an unknown attempt time stays null.
        /// </summary>
        public DateTime? LogInAttemptedOn { get; set; }

        public string ClientAppVersion { get; set; }

        public string ClientOS { get; set; }

        public string ClientDeviceName { get; set; }

        public string ClientIpAddress { get; set; }

        public string ClientExtraDetails { get; set; }

        public string UserLoginLogId { get; set; }

        public string DeviceBrowser { get; set; }

        public string RoleId { get; set; }

        public string RoleName { get; set; }

        public string SiteName { get; set; }

        public string OMNIToken { get; set; }        
	}
}
