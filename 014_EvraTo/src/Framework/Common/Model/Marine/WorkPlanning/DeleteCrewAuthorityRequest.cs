/*
 * Lists the CamId values to delete; CamId also appears on CertifiedCrewListResponse and
 * MapCrewAuthorityRequest.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class DeleteCrewAuthorityRequest
	{
		public List<string> CamIds { get; set; }
	}
}
