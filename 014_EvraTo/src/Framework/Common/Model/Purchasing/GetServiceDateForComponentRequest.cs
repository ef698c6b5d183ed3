/*
 * Request pairing one VesselInventoryId with a list of ComponentIds strings.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetServiceDateForComponentRequest
	{
		public string VesselInventoryId { get; set; }
		public List<string> ComponentIds { get; set; }
	}
}
