/*
 * Request pairing a SupplierOrderId string with an OrderLineQuoteType enum, which Newtonsoft.Json
 * writes and reads as the member's name rather than its number.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntSupOrderLineQuotesRequest
	{
		public string SupplierOrderId { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public OrderLineQuoteType OrderLineQuoteType { get; set; }
	}
}
