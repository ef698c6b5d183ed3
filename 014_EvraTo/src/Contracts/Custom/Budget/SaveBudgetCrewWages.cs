/*
 * Carries one budget's crew wages for saving: year, month, two flags, a wage scale type, wage
 * split-ups, overtime wages and two account-code summaries.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Budget
{
	public class SaveBudgetCrewWages
	{
		public string BudId { get; set; }
		public int BudYear { get; set; }
		/// <summary>
		/// A decimal rather than an int, so it can hold a fractional month.
		/// </summary>
		public decimal BudMonth { get; set; }
		public bool IsAssumpn { get; set; }
		public bool IsCostDiff { get; set; }
		public string WgScaleTypId { get; set; }
		public List<SaveCrewWagesDetails> CrwWgsSplitUps { get; set; }
		public List<SaveOvertimeWages> OvrTimeWgs { get; set; }
		public List<AccountCodeMappingResponse> OperationSummary { get; set; }
		public List<AccountCodeMappingResponse> BudSummary { get; set; }
	}
}
