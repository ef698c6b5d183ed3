/*
 * Batches several crew-to-authority mappings for one vessel into a single save request.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class SaveCrewAuthorityRequest
	{
		public List<MapCrewAuthorityRequest> SaveRequest { get; set; }
		public string VesselId { get; set; }
	}
}
