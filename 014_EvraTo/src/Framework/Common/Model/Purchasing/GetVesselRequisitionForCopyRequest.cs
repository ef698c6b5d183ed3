/*
 * Request holding CoyId and OrderNumber plus a separate NewCoyId string, none of which is
 * validated here.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetVesselRequisitionForCopyRequest
	{
		public string CoyId { get; set; }
		public string OrderNumber { get; set; }
		public string NewCoyId { get; set; }
	}
}
