/*
 * Describes one audit log entry: the source changed, the user and role, when it happened, and the
 * old and new values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningAuditLogResponse
	{
		public string PalId { get; set; }
		public string VesselId { get; set; }
		public string EvenTypeId { get; set; }
		public string Action { get; set; }
		public string SourceId { get; set; }
		public string SourceTypeId { get; set; }
		public string SourceTypeName { get; set; }
		public string UpdatedBy { get; set; }
		public string UserName { get; set; }
		public string UserRole { get; set; }
		/// <summary>
		/// UpdatedUTC and LogDate are separate nullable dates, and nothing here requires them to
		/// match.
		/// </summary>
		public DateTime? UpdatedUTC { get; set; }
		public DateTime? LogDate { get; set; }
		/// <summary>
		/// OldValue and NewValue are plain strings, so any typed value arrives already written as
		/// text.
		/// </summary>
		public string OldValue { get; set; }
		public string NewValue { get; set; }
		public string Commment { get; set; }

	}
}
