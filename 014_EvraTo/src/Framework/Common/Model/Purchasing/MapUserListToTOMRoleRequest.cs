/*
 * Request pairing a list of UserIds strings with one RoleId.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapUserListToTOMRoleRequest
	{
		public List<string> UserIds { get; set; }
		public string RoleId { get; set; }
	}
}
