/*
 * Describes one HSE risk entry linked to work planning, carrying display text for impact and
 * likelihood alongside their ImpactId and LikelihoodId.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class LinkedWorkPlanningHseResponse
	{
		public string HsvId { get; set; }
		public string Rank { get; set; }
		public string RankId { get; set; }
		public string VesId { get; set; }
		public string TaskName { get; set; }
		/// <summary>
		/// VesselTaskRiskNumber is a nullable int, so a missing number is null rather than 0.
		/// </summary>
		public int? VesselTaskRiskNumber { get; set; }
		public DateTime? RiskDate { get; set; }
		public string VesselTaskRiskHazard { get; set; }
		public string Impact { get; set; }
		public string Likelihood { get; set; }
		public string VesselTaskRiskControlsRequired { get; set; }
		public string ImpactId { get; set; }
		public string LikelihoodId { get; set; }
	}
}
