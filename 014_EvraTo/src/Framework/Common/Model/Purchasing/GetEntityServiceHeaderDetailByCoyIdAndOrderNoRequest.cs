/*
 * Data-only request with three string keys, CoyId, OrderNumber and EppId, none validated here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest
	{
		public string CoyId { get; set; }
		public string OrderNumber { get; set; }
		public string EppId { get; set; }
	}
}
