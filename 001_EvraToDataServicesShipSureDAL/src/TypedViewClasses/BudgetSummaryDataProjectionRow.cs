/*
 * Holds one row of budget summary data per account line and year, with an amount and average, high
 * and low costs.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'BudgetSummaryData'.</summary>
	[Serializable]
	public class BudgetSummaryDataProjectionRow {
		public string AccountCode { get;set; }
		
		/// <summary>
		/// Amount is a non-nullable decimal that defaults to 0, while AvgCost, HighCost and LowCost
		/// can be null.
		/// </summary>
		public decimal Amount { get;set; }
		
		public System.Nullable<decimal> AvgCost { get;set; }
		
		/// <summary>
		/// BudgetMonth is a nullable decimal, not an int.
		/// </summary>
		public System.Nullable<decimal> BudgetMonth { get;set; }
		
		public string CtdDescription { get;set; }
		
		public string CtdId { get;set; }
		
		public System.Nullable<int> CtdSeq { get;set; }
		
		public System.Nullable<decimal> HighCost { get;set; }
		
		public System.Nullable<decimal> LowCost { get;set; }
		
		public string ParentId { get;set; }
		
		public System.Nullable<int> Year { get;set; }
	}
}
