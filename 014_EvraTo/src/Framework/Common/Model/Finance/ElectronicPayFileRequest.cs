/*
 * Extends BaseNodeJsApiPagedRequest with abgId and coyType string filters.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class ElectronicPayFileRequest : BaseNodeJsApiPagedRequest
	{
		public string abgId { get; set; }
		public string coyType { get; set; }
	}
}
