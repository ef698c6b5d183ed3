/*
 * One audit log entry with its action, old and new values, and the user and role recorded for it.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class PerformanceAppraisalLogDetailResponse
	{
		/// <summary>
		/// Non-nullable local time, while LogDateUTC may be null.
		/// </summary>
		public DateTime LogDateLocal { get; set; }
		public DateTime? LogDateUTC { get; set; }
		public string Action { get; set; }
		public string Description { get; set; }
		public string NewValue { get; set; }
		public string OldValue { get; set; }
		public string UserName { get; set; }
		public string UserRole { get; set; }
	}
}
