/*
 * Request keyed by AccountingCompanyId and OrderNumber plus a VesselOfficeType. Newtonsoft.Json
 * writes that enum as its name, and an unset value holds the enum's default, zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetOfficeDetailByCoyIdAndOrderNoRequest
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public VesselOfficeType VesselOfficeType { get; set; }
		public string AccountingCompanyId { get; set; }
		public string OrderNumber { get; set; } 
	}
}
