/*
 * Describes one authorisation by its date, the user's id and name, and the role's identifier and
 * name.
 */
using System;
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class AuthoriseFreightOrderDetailsResponse
	{
		#region Properties

		/// <summary>
		/// Non-nullable, so an unset value reads as DateTime.MinValue.
		/// </summary>
		public DateTime AuthDate { get; set; }
		public string AuthUserId { get; set; }
		public string AuthRoleIdentifier { get; set; }
		public string AuthUserName { get; set; }
		public string AuthRoleName { get; set; }

		#endregion
	}
}
