/*
 * Filters budget audit log searches by BbaIdentifier, module and event, with a list of event ids
 * to leave out.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Budget
{
	public class BudgetAuditLogSearchRequest
	{
		public string BbaIdentifier { get; set; }
		public string AuditLogModuleId { get; set; }
		public string AuditLogEventId { get; set; }
		public List<string> ExcludeAuditLogEventId { get; set; }
	}
}
