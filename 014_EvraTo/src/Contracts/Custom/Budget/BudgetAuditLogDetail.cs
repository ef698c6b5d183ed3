/*
 * One budget audit log entry: event, action, description, who updated it and their role, and the
 * update time held as UpdatedOn and UpdatedOnUTC.
 */
using System;

namespace EvraTo.Contracts.Custom.Budget
{
	public class BudgetAuditLogDetail
	{
		public string AuditLogId { get; set; }
		public string EventId { get; set; }
		public string EventDescription { get; set; }
		public string Action { get; set; }
		public string Description { get; set; }
		public string UpdatedBy { get; set; }
		public string RoleDecription { get; set; }
		public DateTime? UpdatedOn { get; set; }
		public DateTime? UpdatedOnUTC { get; set; }
	}
}
