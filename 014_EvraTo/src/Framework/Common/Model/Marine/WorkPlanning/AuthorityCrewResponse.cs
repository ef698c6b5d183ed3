/*
 * Describes one authority and the crew mapped to it, reusing CertifiedCrewListResponse for each
 * mapped crew row.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class AuthorityCrewResponse
	{
		public string AuthorityName { get; set; }
		public decimal? SeqNumber { get; set; }
		/// <summary>
		/// MappedCrewCount is a separate int, and nothing here keeps it equal to the size of
		/// MappedCrew.
		/// </summary>
		public int MappedCrewCount { get; set; }
		public List<string> DocIds { get; set; }
		public string MlaId { get; set; }
		public List<CertifiedCrewListResponse> MappedCrew { get; set; }
	}
}
