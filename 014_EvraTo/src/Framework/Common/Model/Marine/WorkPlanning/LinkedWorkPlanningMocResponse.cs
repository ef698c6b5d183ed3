/*
 * Describes one MOC record linked to work planning: originator, status, dates, risk factor and the
 * change's name, type, category and object.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class LinkedWorkPlanningMocResponse
	{
		public string VmaId { get; set; }
		public string ModId { get; set; }
		public string Originator { get; set; }
		public int ReferenceNumber { get; set; }
		public string StatusId { get; set; }
		public string Status { get; set; }
		/// <summary>
		/// RequestDate is non-nullable, so an unset value is DateTime.MinValue, while the proposed
		/// and estimated start dates may be null.
		/// </summary>
		public DateTime RequestDate { get; set; }
		public DateTime? ProposedStartDate { get; set; }
		public DateTime? EstimatedStartDate { get; set; }
		public int RiskFactor { get; set; }
		public string RiskFactorDescription { get; set; }
		public string NameOfChange { get; set; }
		public string TypeName { get; set; }
		public string CategoryName { get; set; }
		public string ObjectOfChange { get; set; }
	}
}
