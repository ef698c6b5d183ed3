/*
 * Request pairing a list of RoleIds strings with a single CategoryId string.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapTOMRoleListToCategoryRequest
	{
		public List<string> RoleIds { get; set; }
		public string CategoryId { get; set; }
	}
}
