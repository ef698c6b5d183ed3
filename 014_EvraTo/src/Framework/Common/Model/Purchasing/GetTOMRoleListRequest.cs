/*
 * Request with a Name string and a nullable IsActive, so null stays distinct from false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetTOMRoleListRequest
	{
		public string Name { get; set; }
		public bool? IsActive { get; set; }
	}
}
