/*
 * Request pairing a SupplierOrderId string with an OrderLineQuoteType enum, which Newtonsoft.Json
 * reads and writes as the member's name.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetSupplierOrderlineQuotesRequest
	{
		public string SupplierOrderId { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public OrderLineQuoteType OrderLineQuoteType { get; set; }
	}
}
