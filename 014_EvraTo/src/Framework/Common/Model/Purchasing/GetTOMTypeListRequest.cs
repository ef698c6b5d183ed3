/*
 * Request with a Name string and a nullable IsActive flag, where null differs from false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetTOMTypeListRequest
	{
		public string Name { get; set; }
		public bool? IsActive { get; set; }
	}
}
