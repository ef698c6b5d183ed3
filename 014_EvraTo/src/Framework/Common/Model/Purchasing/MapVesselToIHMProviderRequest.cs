/*
 * Request pairing a list of VesselIds with a Provider string and an IhpId string.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MapVesselToIHMProviderRequest
	{
		public List<string> VesselIds { get; set; }
		public string Provider { get; set; }
		public string IhpId { get; set; }
	}
}
