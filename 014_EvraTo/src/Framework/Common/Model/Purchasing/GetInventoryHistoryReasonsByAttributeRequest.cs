/*
 * Request pairing a CoyId string with a list of InventoryHistoryAttribute values. Newtonsoft.Json
 * serializes each list item by its enum name rather than by its number.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetInventoryHistoryReasonsByAttributeRequest
	{
		public string CoyId { get; set; }
		[JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
		public List<InventoryHistoryAttribute> InventoryHistoryAttributes { get; set; }
	}
}
