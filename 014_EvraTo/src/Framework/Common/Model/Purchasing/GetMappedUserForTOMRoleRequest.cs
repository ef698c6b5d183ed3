/*
 * Single-field request carrying one RoleId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetMappedUserForTOMRoleRequest
	{
		public string RoleId { get; set; }
	}
}
