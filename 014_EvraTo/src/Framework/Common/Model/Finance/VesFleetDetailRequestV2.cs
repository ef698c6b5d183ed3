/*
 * Request filtering fleet details by lists of fltId, officeId, fleetType and deptId, with a
 * fetchActiveOnly flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class VesFleetDetailRequestV2
	{
		public List<string> fltId { get; set; }
		public List<string> officeId { get; set; }
		public List<string> fleetType { get; set; }
		public List<string> deptId { get; set; }
		public bool fetchActiveOnly { get; set; }
	}
}
