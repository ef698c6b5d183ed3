/*
 * Request holding a VesselOfficeType, which Newtonsoft.Json serializes by name, together with
 * AccountingCompanyId and OrderNumber strings. It does no validation.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOfficeDetailByOrderRequest
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public VesselOfficeType VesselOfficeType { get; set; }
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; } 
	}
}
