/*
 * Describes one JSA linked to work planning, with job, type, estimated dates, status and risk
 * factor.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class LinkedWorkPlanningJsaResponse
	{
		public string VmaId { get; set; }
		public string JobId { get; set; }
		public string JobType { get; set; }
		public string JobTypeId { get; set; }
		public DateTime? EstimatedStartDate { get; set; }
		public DateTime? EstimatedEndDate { get; set; }
		/// <summary>
		/// RiskFactor and RefNumber are non-nullable ints, so an unset value reads as 0, not null;
		/// RiskFactorDescription holds the text.
		/// </summary>
		public int RiskFactor { get; set; }
		public string RiskFactorDescription { get; set; }
		public string StatusId { get; set; }
		public string Status { get; set; }
		public string JobName { get; set; }
		public string UpdatedSite { get; set; }
		public int RefNumber { get; set; }
	}
}
