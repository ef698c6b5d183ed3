/*
 * Data-only request carrying three strings, CoyId, OrderNo and ComponentId, with no validation.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetServiceDetailByCoyIdOrderNoRequest
	{
		public string CoyId { get; set; }
		public string OrderNo { get; set; }
		public string ComponentId { get; set; }
	}
}
