/*
 * Request pairing a list of CategoryIds strings with a single RoleId string.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapTOMCategoryListToRoleRequest
	{
		public List<string> CategoryIds { get; set; }
		public string RoleId { get; set; }
	}
}
