/*
 * Maps one crew member to an authority with a list of location ids; SaveCrewAuthorityRequest
 * batches these.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class MapCrewAuthorityRequest
	{
		public string CrewId { get; set; }
		public string CrewIdTemp { get; set; }
		public string MlaId { get; set; }
		public string CamId { get; set; }
		public List<string> LocationIds { get; set; }
	}
}
