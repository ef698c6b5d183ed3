/*
 * Request holding only a PurchaseOrderType, which Newtonsoft.Json serializes by the enum member's
 * name rather than its number.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetReceiptFeedbackTypeRequest
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public PurchaseOrderType OrderType { get; set; }
	}
}
