/*
 * Filters the dashboard by menu type, identifier, vessel, user, a date range and a list of vessel
 * ratings; StartDate and EndDate may each be null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningDashboardRequest
	{
		public string MenuType { get; set; }
		public string Identifier { get; set; }
		public string VesselId { get; set; }
		public string UserId { get; set; }
		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }
		public List<string> VesselRatings { get; set; }
	}
}
