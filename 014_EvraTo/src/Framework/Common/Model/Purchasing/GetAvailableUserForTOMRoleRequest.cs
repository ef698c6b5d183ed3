/*
 * Plain holder with a single string property, RoleId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAvailableUserForTOMRoleRequest
    {
        public string RoleId { get; set; }
    }
}
