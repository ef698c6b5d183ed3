/*
 * Requests global budget configuration values for a list of keys.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Budget
{
	public class BudgetGlobalConfigDetailsRequest
	{
		public List<string> ListKeys { get; set; }
	}
}
