/*
 * Same query as the second request shape, plus a checkActiveManagement flag that is false unless
 * set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
	public class VesselManagementRequestV3
	{
		[JsonProperty("vesIds")]
		public List<string> VesIds { get; set; }

		[JsonProperty("auxCodes")]
		public List<string> AuxCodes { get; set; }

		[JsonProperty("coyId")]
		public string CoyId { get; set; }

		[JsonProperty("checkActiveManagement")]
		public bool CheckActiveManagement { get; set; }
	}
}
