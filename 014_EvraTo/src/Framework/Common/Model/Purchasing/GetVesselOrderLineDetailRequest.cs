/*
 * Request keyed by CoyId, OrderNumber and VesselId strings, with an optional order type.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetVesselOrderLineDetailRequest
	{
		public string CoyId { get; set; }
		public string OrderNumber { get; set; }
		/// <summary>
		/// Because the enum is nullable, null means no type was given; otherwise Newtonsoft.Json
		/// writes the type's name.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public PurchaseOrderType? OrderType { get; set; }
		public string VesselId { get; set; }
	}
}
