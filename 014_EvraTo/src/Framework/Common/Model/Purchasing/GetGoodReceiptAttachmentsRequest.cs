/*
 * Data-only request holding OrderNo and CoyId strings, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetGoodReceiptAttachmentsRequest
	{
		public string OrderNo { get; set; }
		public string CoyId { get; set; }
	}
}
