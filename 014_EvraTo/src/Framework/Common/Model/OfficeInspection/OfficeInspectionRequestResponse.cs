/*
 * Request shapes for inspection landing pages by fleet or by vessel, and for senior crew over a
 * period. Each shape pairs an id or an id list with a date range, and no type here checks that the
 * range is in order.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.OfficeInspection
{
	public class InspectionLandingPageForFleetRequest
	{
		public List<string> FleetIds { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
	}
	public class InspectionLandingPageForVesselRequest
	{
		public List<string> VesselIds { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }
	}
	public class SeniorCrewInPeriodRequest
	{
		public string VesselId { get; set; }
		public DateTime FromDate { get; set; }
		public DateTime ToDate { get; set; }
	}
}
