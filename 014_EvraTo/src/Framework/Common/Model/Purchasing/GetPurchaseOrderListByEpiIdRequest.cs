/*
 * Single-field request carrying one EpiId string, with no conversion rules applied.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPurchaseOrderListByEpiIdRequest
	{
		public string EpiId { get; set; }
	}
}
