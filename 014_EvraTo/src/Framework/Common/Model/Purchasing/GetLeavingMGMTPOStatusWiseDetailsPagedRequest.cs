/*
 * Request combining a CoyId with a PurchaseOrderStatus, which Newtonsoft.Json serializes by its
 * enum name rather than its numeric value.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetLeavingMGMTPOStatusWiseDetailsPagedRequest
	{
		public string CoyId { get; set; }
		[JsonConverter(typeof(StringEnumConverter))]
		public PurchaseOrderStatus OrderStatus { get; set; }
	}
}
