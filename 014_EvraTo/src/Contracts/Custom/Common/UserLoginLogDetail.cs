/*
 * Records one login attempt: application, user, role, site, outcome and time, the client's app
 * version, OS, device, IP address and extra details, a failure message and a notification
 * connection id.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Common
{
	public class UserLoginLogDetail
	{
		public string ApplicationId { get; set; }

		public string UserId { get; set; }

		public string LoginUserName { get; set; }

		public string PrimaryRoleId { get; set; }

		public string SiteId { get; set; }

		public bool IsSuccess { get; set; }

		public DateTime? LogInAttemptedOn { get; set; }

		public string ClientAppVersion { get; set; }

		public string ClientOS { get; set; }

		public string ClientDeviceName { get; set; }

		public string ClientIpAddress { get; set; }

		public string ClientExtraDetails { get; set; }

		/// <summary>
		/// A public field rather than a property; System.Text.Json leaves fields out unless
		/// IncludeFields is set, while Newtonsoft includes public fields.
		/// </summary>
		public string LogInFailureMessage;

		public string NotificationConnectionId { get; set; }

		public string UserLoginLogId { get; set; }
	}
}
