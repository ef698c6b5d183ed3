/*
 * Carries one budget cost row: account codes and names, parent ids, budget, adjustment and amount
 * figures, day and sequence values, a posting flag and per-quarter amounts and percentages.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PostedBudgetCostDetailsProjectionRow
	{
		public PostedBudgetCostDetailsProjectionRow()
		{
		}

		public string AccountCode { get; set; }

		public string AccountName { get; set; }

		public decimal? Adjustment { get; set; }

		public string BgdAccountName { get; set; }

		public decimal? BgdAmount { get; set; }

		public string BgdParentAccId { get; set; }

		public decimal? Budget8FinalTotal { get; set; }

		public decimal? Budget8Total { get; set; }

		public int? BudgetDays { get; set; }

		public decimal? BudgetMonth { get; set; }

		public int? ChdSeq { get; set; }

		public bool? IsPosting { get; set; }

		public string ParentAccId { get; set; }

		/// <summary>
		/// Quarter figures are double? while the other money members are decimal?, so mixing the
		/// two in arithmetic needs an explicit conversion.
		/// </summary>
		public double? Quarter1Amount { get; set; }

		public double? Quarter1Percentage { get; set; }

		public double? Quarter2Amount { get; set; }

		public double? Quarter2Percentage { get; set; }

		public double? Quarter3Amount { get; set; }

		public double? Quarter3Percentage { get; set; }

		public double? Quarter4Amount { get; set; }

		public double? Quarter4Percentage { get; set; }
	}
}
