/*
 * Request and response shapes for user e-mail lookup, for application-access ids and for password
 * changes. The lists start null, and the access response pairs its id list with a success flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Security
{
	public class UserEmailDetailRequest
	{
		public List<string> userIds { get; set; }
		public List<string> roleIdentifiers { get; set; }
		/// <summary>
		/// A plain bool, so it reads false when the request does not set it.
		/// </summary>
		public bool excludeDelete { get; set; }
		public List<string> userLoginId { get; set; }
	}
	public class UserEmailDetailResponse
	{
		public string userId { get; set; }
		public string userName { get; set; }
		public string? roleIdentifier { get; set; }
		public string? loginUserEmail { get; set; }
		public string? userLoginId { get; set; }
	}
	public class UserHasAccessApplicationIdsResponse
	{
		public bool success { get; set; }
		public List<string> data { get; set; }
	}
	public class ChangeUserPasswordRequest
	{
		public string Password { get; set; }
		/// <summary>
		/// Optional; null is its initial value.
		/// </summary>
		public string? OldPassword { get; set; } = null;
	}
}
